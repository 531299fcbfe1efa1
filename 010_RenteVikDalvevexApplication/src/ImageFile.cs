namespace RenteVik.Dalvevex.Application;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;


/// <summary>
/// Image file.
/// </summary>
internal class ImageFile
{
    /// <summary>
    /// The id.
    /// </summary>
    public Guid Id { get; }

    /// <summary>
    /// Gets the file path.
    /// </summary>
    public string FilePath { get; }

    /// <summary>
    /// Creates a new instance of <see cref="ImageFile"/> class.
    /// </summary>
    /// <param name="id">The id.</param>
    /// <param name="filePath">The file path.</param>
    private ImageFile(Guid id, string filePath)
    {
        Id = id;
        FilePath = filePath;
    }

    /// <summary>
    /// Gets file bytes.
    /// </summary>
    public byte[] GetBytes()
    {
        // A missing file gives an empty array instead of an exception, so callers see it the same
        // as an empty file.
        if (!File.Exists(FilePath))
        {
            return [];
        }

        return File.ReadAllBytes(FilePath);
    }

    /// <summary>
    /// Tries to create image file from file path.
    /// </summary>
    /// <param name="filePath">The file path.</param>
    public static ImageFile? TryCreate(string filePath)
    {
        // Only the name without folder and extension must parse as a Guid. For example,
        // "report.png" yields null.
        var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(filePath);

        if (Guid.TryParse(fileNameWithoutExtension, out var id))
        {
            return new ImageFile(id, filePath);
        }

        return null;
    }
}

/// <summary>
/// Collection of <see cref="ImageFile"/>.
/// </summary>
/// <seealso cref="List{ImageFile}" />
internal class ImageFiles : List<ImageFile>
{
    /// <summary>
    /// Creates a new instance of <see cref="ImageFiles"/> class.
    /// </summary>
    public ImageFiles()
    {
    }

    /// <summary>
    /// Creates a new instance of <see cref="ImageFiles"/> class.
    /// </summary>
    /// <param name="images">The images.</param>
    public ImageFiles(IEnumerable<ImageFile> images) : base(images)
    {
    }

    /// <summary>
    /// Searces for image by id.
    /// </summary>
    /// <param name="id">The id.</param>
    public ImageFile? FindById(Guid id)
    {
        // Returns the first image with that id, or null when none matches. Later duplicates are
        // never reached.
        return Find(image => image.Id == id);
    }

    /// <summary>
    /// Gets a value indicating whether it has items.
    /// </summary>
    public bool HasItems => Count > 0;

    /// <summary>
    /// Gets a value indicating whether it has no items.
    /// </summary>
    public bool HasNoItems => !HasItems;

    /// <summary>
    /// Gets the list ids.
    /// </summary>
    public IReadOnlyCollection<Guid> GetIds()
    {
        // Ids come in list order, with duplicates kept. The array is a copy, so later list changes
        // don't alter it.
        return this.Select(image => image.Id).ToArray();
    }
}
