/*
 * Pairs a reader with a count of its missing images.
 */
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Domain.Entities.Helpers;

public class MissingImagesInfo
{
    public AVProReader AVProReader { get; set; }
    public int NumberOfMissingImages { get; set; }
}
