/*
 * Reads one saved item from Jot's JSON file store under the key "viewModelId_fileVersion", so data
 * stored by a build with another file version is not found.
 */
using Jot.Storage;

namespace RenteVik.Dalvevex.UI.Core.Helpers
{
    public static class AppJsonFileStoreHelper
    {
        public static object GetData(string viewModelId, string itemId) {
            var jfs = new JsonFileStore();
            var fileVersion = ExecutingAssembly.FileVersion;
            var data = jfs.GetData(viewModelId + "_" + fileVersion);
            if (data.TryGetValue(itemId, out var itemValue))
            {
                return itemValue;
            }
            // An item id missing from the stored data gives null.
            return null;
        }
    }
}
