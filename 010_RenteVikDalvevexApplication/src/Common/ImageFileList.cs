/*
 * A list of ImageFile with Guid lookups. FindById returns the first match or null, so with
 * duplicate ids the earliest added one wins.
 */
namespace Common
{
    class ImageFileList : List<ImageFile>
    {
        public ImageFileList()
        {
        }

        public ImageFileList(IEnumerable<ImageFile> files) : base(files)
        {
        }

        public ImageFile? FindById(Guid id)
        {
            return Find(file=>file.Id==id);
        }

        public bool HasItems => Count > 0;
        public bool HasNoItems => HasItems == false;


        public IReadOnlyCollection<Guid> GetIds()
        {
            // Copies the ids into a new array, so later list changes don't alter it.
            return this.Select(file => file.Id).ToArray();
        }
    }
}
