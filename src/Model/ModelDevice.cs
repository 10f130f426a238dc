using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BelleNor.CompanyUserPc.Model
{
    /// <summary>
    /// 이 PC 의 로컬 설정 (사용자별 화면 설정, 접속 환경, 키폰 서버, ...).
    /// Kept as an ini-style text file in the user's profile (LocalApplicationData\CompanyUserPc).
    /// Per-user values live in the section "SECTION_login_id"; the overloads without a user read
    /// and write the plain section. Every call reads the file again, so a value written by one
    /// instance is seen by the next read of any other.
    /// </summary>
    public class ModelDevice
    {
        /// <summary>
        /// 설정 섹션 (names stored in the file, see LocalSetup)
        /// </summary>
        public enum DEVICE_SECTION
        {
            PROGRAM_SETUP,
            DRIVER_ALLOCATION_CARD,
            OPEN_VIEWS,
            KEYPHONE_SERVER,
            TEL_SERVER,
        }

        /// <summary>
        /// skin_mode 값 (AppCore.SkinMode 와 같은 순서)
        /// </summary>
        public enum DEVICE_SKIN_MODE
        {
            LIGHT = 0,
            GRAY = 1,
            DARK = 2,
        }

        private const string CONFIG_FOLDER_NAME = "CompanyUserPc";
        private const string CONFIG_FILE_NAME = "device_config.ini";

        /// <summary>
        /// One lock for every instance, because all of them share the one file.
        /// </summary>
        private static readonly object m_lock_file = new object();

        private readonly string m_config_file_path;

        public ModelDevice()
        {
            string _folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), CONFIG_FOLDER_NAME);
            this.m_config_file_path = Path.Combine(_folder, CONFIG_FILE_NAME);
        }

        /// <summary>
        /// 설정 파일 경로
        /// </summary>
        public string ConfigFilePath
        {
            get { return this.m_config_file_path; }
        }

        //----------------------------------------------------------------------------
        // 읽기
        //----------------------------------------------------------------------------
        public int readConfigInt(string _section, string _key, int _default)
        {
            return this.parseInt(this.readValue(_section, _key), _default);
        }

        public int readConfigInt(string _section, string _login_id, string _key, int _default)
        {
            return this.parseInt(this.readValue(makeUserSection(_section, _login_id), _key), _default);
        }

        public string readConfigString(string _section, string _key, string _default)
        {
            string _value = this.readValue(_section, _key);
            return (_value == null) ? _default : _value;
        }

        public string readConfigString(string _section, string _login_id, string _key, string _default)
        {
            string _value = this.readValue(makeUserSection(_section, _login_id), _key);
            return (_value == null) ? _default : _value;
        }

        //----------------------------------------------------------------------------
        // 쓰기
        //----------------------------------------------------------------------------
        public void writeConfigString(string _section, string _key, string _value)
        {
            this.writeValue(_section, _key, _value);
        }

        public void writeConfigString(string _section, string _login_id, string _key, string _value)
        {
            this.writeValue(makeUserSection(_section, _login_id), _key, _value);
        }

        public void writeConfigLong(string _section, string _key, long _value)
        {
            this.writeValue(_section, _key, _value.ToString());
        }

        public void writeConfigLong(string _section, string _login_id, string _key, long _value)
        {
            this.writeValue(makeUserSection(_section, _login_id), _key, _value.ToString());
        }

        /// <summary>
        /// 사용자의 섹션을 통째로 지운다.
        /// </summary>
        public void deleteSection(string _section, string _login_id)
        {
            string _section_name = makeUserSection(_section, _login_id);
            lock (m_lock_file)
            {
                List<IniSection> _sections = this.loadFile();
                if (_sections.RemoveAll(s => s.name == _section_name) > 0)
                {
                    this.saveFile(_sections);
                }
            }
        }

        //----------------------------------------------------------------------------
        // 내부
        //----------------------------------------------------------------------------
        private class IniSection
        {
            public string name;
            public List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
        }

        private static string makeUserSection(string _section, string _login_id)
        {
            return string.Format("{0}_{1}", _section, _login_id ?? "");
        }

        /// <summary>
        /// A stored value that is not a number reads as the default, as a missing one does.
        /// </summary>
        private int parseInt(string _value, int _default)
        {
            int _result;
            if (_value != null && int.TryParse(_value.Trim(), out _result))
            {
                return _result;
            }
            return _default;
        }

        /// <summary>
        /// Returns null when the section or the key is missing.
        /// </summary>
        private string readValue(string _section, string _key)
        {
            lock (m_lock_file)
            {
                foreach (IniSection _sec in this.loadFile())
                {
                    if (_sec.name != _section) continue;
                    foreach (KeyValuePair<string, string> _item in _sec.items)
                    {
                        if (_item.Key == _key) return _item.Value;
                    }
                }
            }
            return null;
        }

        private void writeValue(string _section, string _key, string _value)
        {
            // The file is line based: a line break inside a value would split it.
            _value = (_value ?? "").Replace("\r", " ").Replace("\n", " ");

            lock (m_lock_file)
            {
                List<IniSection> _sections = this.loadFile();

                IniSection _des_section = _sections.Find(s => s.name == _section);
                if (_des_section == null)
                {
                    _des_section = new IniSection() { name = _section };
                    _sections.Add(_des_section);
                }

                int _index = _des_section.items.FindIndex(i => i.Key == _key);
                if (_index >= 0)
                {
                    _des_section.items[_index] = new KeyValuePair<string, string>(_key, _value);
                }
                else
                {
                    _des_section.items.Add(new KeyValuePair<string, string>(_key, _value));
                }

                this.saveFile(_sections);
            }
        }

        private List<IniSection> loadFile()
        {
            List<IniSection> _sections = new List<IniSection>();
            if (!File.Exists(this.m_config_file_path))
            {
                return _sections;
            }

            IniSection _curr_section = null;
            foreach (string _raw_line in File.ReadAllLines(this.m_config_file_path, Encoding.UTF8))
            {
                string _line = _raw_line.Trim();
                if (_line.Length == 0 || _line.StartsWith(";")) continue;

                if (_line.StartsWith("[") && _line.EndsWith("]"))
                {
                    string _name = _line.Substring(1, _line.Length - 2);
                    _curr_section = _sections.Find(s => s.name == _name);
                    if (_curr_section == null)
                    {
                        _curr_section = new IniSection() { name = _name };
                        _sections.Add(_curr_section);
                    }
                    continue;
                }

                int _pos = _line.IndexOf('=');
                if (_curr_section == null || _pos <= 0) continue;

                string _key = _line.Substring(0, _pos).Trim();
                string _value = _line.Substring(_pos + 1);
                _curr_section.items.RemoveAll(i => i.Key == _key);
                _curr_section.items.Add(new KeyValuePair<string, string>(_key, _value));
            }
            return _sections;
        }

        /// <summary>
        /// Writes a temporary file first and then puts it in place, so a failed write never leaves
        /// a half file behind.
        /// </summary>
        private void saveFile(List<IniSection> _sections)
        {
            StringBuilder _sb = new StringBuilder();
            foreach (IniSection _sec in _sections)
            {
                _sb.Append('[').Append(_sec.name).Append(']').Append("\r\n");
                foreach (KeyValuePair<string, string> _item in _sec.items)
                {
                    _sb.Append(_item.Key).Append('=').Append(_item.Value).Append("\r\n");
                }
                _sb.Append("\r\n");
            }

            Directory.CreateDirectory(Path.GetDirectoryName(this.m_config_file_path));
            string _temp_path = this.m_config_file_path + ".tmp";
            File.WriteAllText(_temp_path, _sb.ToString(), new UTF8Encoding(false));
            if (File.Exists(this.m_config_file_path))
            {
                File.Delete(this.m_config_file_path);
            }
            File.Move(_temp_path, this.m_config_file_path);
        }
    }
}
