/*
 * Pairs a reader with its count of missing images, defaulting to zero.
 */
using RenteVik.Dalvevex.Domain.Entities;

namespace App.Reporting
{
    public class ReaderImportSummary
    {
        public AVProReader AVProReader { get; set; }
        public int NumberOfMissingImages { get; set; } = 0;
    }
}
