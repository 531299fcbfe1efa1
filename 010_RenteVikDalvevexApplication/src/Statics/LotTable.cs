using System;

namespace RenteVik.Dalvevex.Application.Statics
{
    /// <summary>
    /// These are column and table names held as strings. Changing a value breaks every query that
    /// uses it. TestTypeId has the same value as ReadingTable.TestTypeId.
    /// </summary>
    public static class LotTable
    {
        /// <summary>
        /// This is the table name in the database.
        /// </summary>
        public const String Lot = "lot";
        
        /// <summary>
        /// The primary key to the table (DbLot.Id).
        /// </summary>
        public const String Id = "id";

        /// <summary>
        /// Lot number (DbLot.LotNumber).
        /// </summary>
        public const String Lotnumber = "lotnumber";
        
        /// <summary>
        /// The id in the toxin table (DbLot.TestTypeId).
        /// </summary>
        public const String TestTypeId = "testtype_id";

        /// <summary>
        /// The a json string (DbLot.QrData).
        /// </summary>
        public const String QrData = "qrdata";
        
        /// <summary>
        /// Strips Lot Number
        /// </summary>
        public const string StripLotNumber = "strip_lotnumber";

        /// <summary>
        /// Remote reader foreign key
        /// </summary>
        public const string ProductNumberId = "product_number_id";
    }
}
