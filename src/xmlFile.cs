namespace UINHelper2
{
    using System;
    using System.Data;
    using System.IO;

    internal class xmlFile
    {
        private string xmlFilePath;

        public xmlFile(string xmlPath)
        {
            this.xmlFilePath = xmlPath;
        }

        public DataSet ReadXML()
        {
            DataSet dataSet = new DataSet();
            try
            {
                FileStream stream = new FileStream(this.xmlFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                dataSet.ReadXml(stream);
                stream.Close();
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
                FileStream stream = new FileStream(this.xmlFilePath, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                ds.WriteXml(stream, XmlWriteMode.WriteSchema);
                stream.Close();
            }
            catch (Exception)
            {
                flag = false;
            }
            return flag;
        }
    }
}
