/*
 * Wraps a file whose name without extension parses as a Guid. FromPath is the only way to build
 * one, and ReadBytes returns an empty array once the file is gone.
 */
namespace Common
{
    class ImageFile
    {
        private readonly Guid Id_;
        private readonly string FilePath_;

        public Guid Id => Id_;
        public string FilePath => FilePath_;

        public byte[] ReadBytes()
        {
            return File.Exists(FilePath) ? File.ReadAllBytes(FilePath) : Array.Empty<byte>();
        }

        private ImageFile(Guid id, string filePath)
        {
            Id_ = id;
            FilePath_ = filePath;
        }

        public static ImageFile? FromPath(string path)
        {
            // A name such as photo.jpg fails Guid.TryParse and yields null.
            return Guid.TryParse(Path.GetFileNameWithoutExtension(path), out var guid) ? new ImageFile(guid, path) : null;
        }
    }
}
