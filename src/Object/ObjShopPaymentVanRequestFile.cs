/*
 * Describes one file attached to a payment VAN request and moves it between a local path and a web
 * server. Metadata comes from a DataRow or from another instance. saveToWeb packs the ids, names
 * and local file bytes with getImgSetHttpPostData and posts them, while downloadFile fetches a
 * server file whose path is file_url relative to the attachment base URL. Both web calls send the
 * login key in the __lk header, and static helpers add the five columns to a DataTable and copy an
 * instance into a row.
 */
using System;
using System.Linq;
using System.Text;

using System.Data;

using System.Net;
using System.IO;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;


namespace BelleNor.CompanyUserPc.Object
{
    class ObjShopPaymentVanRequestFile
    {
        public long req_id;
        public int  file_id;
        public string file_name;
        public string file_ext_name;
        /// <summary>
        /// The upload reads this as a local file path, while downloadFile appends it to
        /// VanAttacheFileUrl as a server-relative path.
        /// </summary>
        public string file_url;

        /// <summary>
        /// Two 2048-byte buffers owned by the instance and reused by every saveToWeb call, which
        /// clears both before reading a response.
        /// </summary>
        private byte[] m_recv_buf = new Byte[2048];
        private byte[] m_temp_buf = new Byte[2048];
        public ObjShopPaymentVanRequestFile()
        {
            initObj();
        }


        public void initObj()
        {
            req_id = 0;
            file_id = 0;
            file_name   = "";
            file_ext_name = "";
            file_url = "";
        }

        /// <summary>
        /// Copies all five fields from _obj, which must not be null.
        /// </summary>
        public void setObj(ObjShopPaymentVanRequestFile _obj)
        {
            req_id = _obj.req_id; 
            file_id = _obj.file_id; 
            file_name = _obj.file_name; 
            file_ext_name = _obj.file_ext_name; 
            file_url = _obj.file_url; 
        }

        
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }

            req_id = KnUtil.getDataRowInt64(_dr, "req_id");
            file_id = KnUtil.getDataRowInt32(_dr, "file_id");
            file_name = KnUtil.getDataRowString(_dr, "file_name");
            file_ext_name = KnUtil.getDataRowString(_dr, "file_ext_name");
            file_url = KnUtil.getDataRowString(_dr, "file_url");
        }


        /// <summary>
        /// Builds the upload body, or returns null when file_url is not an existing local file. The
        /// layout, little-endian from BinaryWriter, is: Int64 req_id, Int32 file_id, Int32 name
        /// byte count, UTF-8 name, Int32 extension byte count, UTF-8 extension, Int32 file size,
        /// then the file bytes. Example: name "a.jpg", extension "jpg" and a 100-byte file give
        /// 8+4+4+5+4+3+4+100 = 132 bytes.
        /// </summary>
        private byte[] getImgSetHttpPostData()
        {
            if (false == System.IO.File.Exists(this.file_url))
            {
                return null;
            }
            System.IO.MemoryStream memo_stream  = new System.IO.MemoryStream();

            // 파일을 스트림으로 읽어서 => memory stream에 하나로 밀어넣는다.
            System.IO.FileStream fs = new System.IO.FileStream(file_url, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            // The whole file is read into one buffer, so its length must fit in an Int32;
            // Convert.ToInt32 throws OverflowException above int.MaxValue.
            int file_len    = System.Convert.ToInt32(fs.Length);
            byte[] file_buf = new byte[file_len];
            Array.Clear(file_buf, 0, file_buf.Length);
            fs.Read(file_buf, 0, file_len);
            fs.Close();

            using (MemoryStream temp_mem_stream = new MemoryStream())
            {
                // The writer's encoding affects only Write(string) and Write(char), which are not
                // used here; the names are encoded to UTF-8 below and written as byte arrays after
                // their lengths.
                using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(temp_mem_stream, System.Text.Encoding.Default))
                {
                    byte[] name_buf = System.Text.Encoding.UTF8.GetBytes(this.file_name);
                    byte[] ext_buf = System.Text.Encoding.UTF8.GetBytes(this.file_ext_name);

                    writer.Write(this.req_id);
                    writer.Write(this.file_id);
                    writer.Write(name_buf.Length);
                    writer.Write(name_buf);
                    writer.Write(ext_buf.Length);
                    writer.Write(ext_buf);
                    writer.Write(file_len);
                    writer.Write(file_buf);

                }

                // ToArray is called after the writer has closed the stream, which MemoryStream
                // still allows.
                return temp_mem_stream.ToArray();
            }
        }

        /// <summary>
        /// The web server checks the login key sent in the __lk header. If the local file is
        /// missing, the request goes out with ContentLength 0 and no body. Any exception is
        /// passed on to the caller.
        /// </summary>
        public void saveToWeb()
        {
            // 웹서버에서 session id, login key를 체크
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(AppCore.Instance.VanUploadFileUrl);
            // The body is the raw packed bytes rather than form data, so the server must parse the
            // layout built by getImgSetHttpPostData.
            req.Method = "POST";
            req.ContentType = "application/octet-stream";
            if (string.IsNullOrEmpty(AppCore.Instance.AppProduct))
            {
                // The user agent is "title/version", with "-product" appended when AppProduct is
                // set.
                req.UserAgent = string.Format("{0}/{1}", AppCore.Instance.AppTitle, AppCore.Instance.AppVersion);
            }
            else
            {
                req.UserAgent = string.Format("{0}/{1}-{2}", AppCore.Instance.AppTitle, AppCore.Instance.AppVersion, AppCore.Instance.AppProduct);
            }
            req.Headers.Add("__lk", AppCore.Instance.LoginKey);
            // Timeout in milliseconds (9 seconds) for obtaining the request stream and the
            // response.
            req.Timeout = 9000;

            byte[] upload_data  = this.getImgSetHttpPostData();
            int recv_len        = 0;

            try
            {
                req.ContentLength = null == upload_data ? 0 : upload_data.Length;
                if (null != upload_data)
                {
                    using (Stream stm = req.GetRequestStream())
                    {
                        stm.Write(upload_data, 0, upload_data.Length);
                    }
                }
                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                {
                    Stream stm = res.GetResponseStream();
                    System.Array.Clear(m_recv_buf, 0, m_recv_buf.Length);
                    System.Array.Clear(m_temp_buf, 0, m_temp_buf.Length);

                    byte[] temp_buf = m_temp_buf;
                    int rec_size = 0;
                    // Reads until Read returns 0, appending each chunk at offset recv_len in
                    // m_recv_buf.
                    do
                    {
                        Array.Clear(temp_buf, 0, temp_buf.Length);
                        rec_size = stm.Read(temp_buf, 0, temp_buf.Length);
                        if (0 != rec_size)
                        {
                            Array.Copy(temp_buf, 0, m_recv_buf, recv_len, rec_size);
                            recv_len += rec_size;
                        }
                    }
                    while (rec_size > 0);
                }
            }
            catch (Exception)
            {
                throw;
            }

        }


        /// <summary>
        /// Downloads file_url to _save_path. Example: base "B" and file_url "x/1.jpg" give
        /// "B/x/1.jpg". Any failure shows the exception message in an error box and returns false;
        /// true means DownloadFile finished without throwing.
        /// </summary>
        public bool downloadFile( string _save_path )
        {
            string url = AppCore.Instance.VanAttacheFileUrl + "/" + file_url;
            try
            {
                WebClient wc = new System.Net.WebClient();
                wc.Headers.Add("__lk", AppCore.Instance.LoginKey );
                wc.DownloadFile(url, _save_path );
            }
            catch (Exception ex)
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage(ex.Message, System.Windows.Forms.MessageBoxIcon.Error );
                return false;
            }
            return true;
        }



        /// <summary>
        /// Adds the five typed columns, whose names are the same ones setTableData writes.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "req_id", typeof(System.Int64));
            KnUtil.insureTableColumn(ref _des_table, "file_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "file_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "file_ext_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "file_url", typeof(System.String));
        }


        public static void setTableData(ref DataRow _des_row, ObjShopPaymentVanRequestFile _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "req_id", _src_obj.req_id);
            KnUtil.setDataRowData(_des_row, "file_id", _src_obj.file_id);
            KnUtil.setDataRowData(_des_row, "file_name", _src_obj.file_name);
            KnUtil.setDataRowData(_des_row, "file_ext_name", _src_obj.file_ext_name);
            KnUtil.setDataRowData(_des_row, "file_url", _src_obj.file_url);
        }

        
    }

}// end of namespace
