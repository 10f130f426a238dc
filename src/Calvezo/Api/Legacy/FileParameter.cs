using System.IO;

namespace Calvezo.Api.Legacy
{
    /// <summary>
    /// A file to upload: its content and the name it is stored under.
    /// </summary>
    public class FileParameter
    {
        public FileParameter(Stream _data, string _file_name)
        {
            this.Data = _data;
            this.FileName = _file_name;
        }

        public Stream Data { get; private set; }

        public string FileName { get; private set; }
    }

    /// <summary>
    /// A downloaded file; Stream is positioned at its start.
    /// </summary>
    public class FileResponse
    {
        public FileResponse(Stream _stream)
        {
            this.Stream = _stream;
        }

        public Stream Stream { get; private set; }
    }
}
