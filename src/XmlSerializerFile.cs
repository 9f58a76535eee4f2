/*
 * Loads and saves a MessageDataSet as XML at the path given to the constructor. A read swallows
 * any failure and returns a possibly empty set; a write reports failure as false.
 */
namespace UINHelper2
{
    using System;
    using System.Data;
    using System.IO;

    internal class XmlSerializerFile
    {
        private string xmlFilePath;

        public XmlSerializerFile(string xmlPath)
        {
            this.xmlFilePath = xmlPath;
        }

        public MessageDataSet ReadXML()
        {
            MessageDataSet dataSet = new MessageDataSet();
            try
            {
                // If the file is missing or unreadable, the exception is ignored and the caller
                // still gets a MessageDataSet.
                using (FileStream stream = new FileStream(this.xmlFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    dataSet.ReadXml(stream);
                }
            }
            catch (Exception)
            {
            }
            return dataSet;
        }

        public bool WriteXML(DataSet ds)
        {
            bool flag = true;
            try
            {
                using (FileStream stream = new FileStream(this.xmlFilePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    // FileMode.Create replaces any old file. Writing the schema lets ReadXml
                    // rebuild the typed columns.
                    ds.WriteXml(stream, XmlWriteMode.WriteSchema);
                }
            }
            catch (Exception)
            {
                flag = false;
            }
            return flag;
        }
    }
}
