/*
 * Holds the keyphone server and CTI window settings, reading and writing them in the
 * KEYPHONE_SERVER section of the local configuration through a new ModelDevice on each call.
 * loadFromLocalConfigFile reads all five values, using 0 or "" when a key is missing. Saving is
 * split: saveToLocalConfigFileShowCtiWnd writes only show_cti_window, and saveToLocalConfigFile
 * writes the other four, so persisting every setting takes both calls.
 */
using System;
using BelleNor.CompanyUserPc.Model;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjKeyphoneServerConfig
    {
        public int m_is_show_cti_wnd;   // CTI 창을 사용할 것인지 여부(0:사용하지 않음, 1:사용함)

        public int m_keyphone_server_is_use;     // 키폰서버를 사용할 것인지 여부(0:사용하지 않음, 1:사용함)
        public string m_keyphone_server_ip;
        public int m_keyphone_server_port;
        public string m_keyphone_server_login_id;

        //----------------------------------------------------------------------------
        public void initObj()
        {
            // No constructor calls initObj. Until initObj or loadFromLocalConfigFile runs, the
            // string fields are null rather than "".
            m_is_show_cti_wnd = 0;

            m_keyphone_server_is_use = 0;
            m_keyphone_server_ip = "";
            m_keyphone_server_port = 0;
            m_keyphone_server_login_id = "";
        }

        //----------------------------------------------------------------------------
        public void loadFromLocalConfigFile()
        {
            ModelDevice model_device = new ModelDevice();

            m_is_show_cti_wnd = model_device.readConfigInt("KEYPHONE_SERVER", "show_cti_window", 0);

            m_keyphone_server_is_use = model_device.readConfigInt("KEYPHONE_SERVER", "is_use", 0);
            m_keyphone_server_ip = model_device.readConfigString("KEYPHONE_SERVER", "ip", "");
            m_keyphone_server_port = model_device.readConfigInt("KEYPHONE_SERVER", "port", 0);
            m_keyphone_server_login_id = model_device.readConfigString("KEYPHONE_SERVER", "login_id", "");
        }

        //----------------------------------------------------------------------------
        public void saveToLocalConfigFileShowCtiWnd()
        {
            ModelDevice model_device = new ModelDevice();


            // The int value is widened to long for writeConfigLong, and loadFromLocalConfigFile
            // reads it back with readConfigInt.
            model_device.writeConfigLong("KEYPHONE_SERVER", "show_cti_window", m_is_show_cti_wnd);
        }

        //----------------------------------------------------------------------------
        public void saveToLocalConfigFile()
        {
            ModelDevice model_device = new ModelDevice();

            // show_cti_window is not written here. Changes to m_is_show_cti_wnd are kept only by
            // saveToLocalConfigFileShowCtiWnd.
            model_device.writeConfigLong("KEYPHONE_SERVER", "is_use", m_keyphone_server_is_use);
            model_device.writeConfigString("KEYPHONE_SERVER", "ip", m_keyphone_server_ip);
            model_device.writeConfigLong("KEYPHONE_SERVER", "port", m_keyphone_server_port);
            model_device.writeConfigString("KEYPHONE_SERVER", "login_id", m_keyphone_server_login_id);
        }
    }
}
