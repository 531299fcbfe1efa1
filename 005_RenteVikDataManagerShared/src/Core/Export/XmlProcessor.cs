/*
 * Saves a list as an XML file by wrapping it in an AVProExport<T> together with instrument,
 * product and version details and the machine's display or user name. The wrapper is then
 * serialized with XmlSerializer.
 */
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace RenteVik.DataManager.Shared.Core.Export
{
    public static class XmlProcessor
    {
        /// <summary>
        /// Saves model list to xml file
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public static void Save<T>(List<T> list, string fileName, string instrument, string productName, string fileVersion) where T : class
        {
            if (fileName.IsNullOrWhiteSpace())
                throw new ArgumentException("The parameter can't be null or empty.", nameof(fileName));

            // The file is created or overwritten.
            using var writer = new StreamWriter(fileName);
            // The serializer is built for the wrapper type, so the wrapper, not the bare list,
            // becomes the XML root.
            var serializer = new XmlSerializer(typeof(AVProExport<T>));
            var data = AVProExport<T>.GetAVProExport(list, instrument, productName, fileVersion, MachineInfo.DisplayNameOrUserName);
            serializer.Serialize(writer, data);
        }
    }
}
