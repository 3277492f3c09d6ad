using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// Class contain basic information to associate a temp file to a guid. Guid is used later to retrieve temp file.
    /// This also caches the object on first request so that repeated retrievals don't cost
    /// because they are a cloud activity.
    /// </summary>
    public class DTO_ObjectStorageAbstraction
    {
        /// <summary>
        /// Id of ObjectStorageAbstraction
        /// </summary>
        public int Id { get; set; }
       /// <summary>
        /// FunctionalModuleString of ObjectStorageAbstraction
       /// </summary>
        public string functionalmodulestring { get; set; }
        /// <summary>
        /// FunctionalModule of ObjectStorageAbstraction
        /// </summary>
        public Utilities.Helper.FunctionalModule functionalmodule { get; set; }
        /// <summary>
        /// encrypt flag of ObjectStorageAbstraction
        /// </summary>
        public bool encrypt { get; set; }
        /// <summary>
        /// guid of ObjectStorageAbstraction
        /// </summary>
        public Guid guid { get; set; }
        /// <summary>
        /// cachedfilelocation of ObjectStorageAbstraction
        /// </summary>
        public string cachedfilelocation { get; set; }
        /// <summary>
        /// filename of ObjectStorageAbstraction
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// consumingstype of ObjectStorageAbstraction
        /// </summary>
        public string consumingtype { get; set; }
        /// <summary>
        /// TempFilePath of ObjectStorageAbstraction
        /// </summary>
        public string tempfilepath { get; set; }
        /// <summary>
        /// ms of ObjectStorageAbstraction
        /// </summary>
        public MemoryStream ms { get; set; }
        /// <summary>
        /// fs of ObjectStorageAbstraction
        /// </summary>
        public FileStream fs { get; set; }
        /// <summary>
        /// cs of ObjectStorageAbstraction
        /// </summary>
        public CryptoStream cs { get; set; }
        /// <summary>
        /// Objectfound flag of ObjectStorageAbstraction
        /// </summary>
        public bool objectfound { get; set; }
        /// <summary>
        /// read objectbuffer of ObjectStorageAbstraction
        /// </summary>
        public Byte[] readobjectbuffer { get; set; }
        /// <summary>
        /// Original file size of ObjectStorageAbstraction
        /// </summary>
        public Int64 originalFileSize { get; set; }
        /// <summary>
        /// fromfile of ObjectStorageAbstraction
        /// </summary>
        public string fromFile { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_ObjectStorageAbstraction()
        {
            // The streams start null, and this class has no Dispose of its own. Whoever opens fs,
            // ms or cs is responsible for closing them. guid keeps Guid.Empty, Id stays 0, and
            // readobjectbuffer, cachedfilelocation and fromFile stay null.
            encrypt = false;
            filename = String.Empty;
            consumingtype = String.Empty;
            fs = null;
            ms = null;
            cs = null;
            // objectfound stays false until a retrieval sets it.
            objectfound = false;
            tempfilepath = String.Empty;

        }
    }
}
