/*
 * Static helpers for writing indented XML: one opens a writer on a path and one writes a single
 * numeric element.
 */
using System;
using System.Windows.Forms;
using System.Xml;
namespace VSCalKitAppManager
{
    class XMLHelper
    {
        /// <summary>
        /// Clears a read-only flag by resetting the attributes to Normal, which also drops other
        /// flags such as Hidden, then opens the file and replaces any content. A null encoding
        /// makes the writer use UTF-8. Setup errors after the writer opens are shown to the user,
        /// but the writer is still returned, and the caller must close it.
        /// </summary>
        public static XmlTextWriter CreateXMLFile(String fileName)
        {
            System.IO.FileAttributes attr;
            if (System.IO.File.Exists(fileName))
            {
                attr= System.IO.File.GetAttributes(fileName);
                if ((attr & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                {
                    System.IO.File.SetAttributes(fileName, System.IO.FileAttributes.Normal);
                }
            }

            XmlTextWriter tx = new XmlTextWriter(fileName, null);
            try
            {
                tx.Formatting = Formatting.Indented;
                tx.Indentation = 3;
                tx.Namespaces = false;

                tx.WriteStartDocument();
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Error in CreateXMLFile: " + e.Message, "Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return tx;

        }


        /// <summary>
        /// Writes &lt;ElementName&gt;value&lt;/ElementName&gt;. WriteValue formats the double
        /// independently of culture, so 2.5 is written as "2.5" on any locale.
        /// </summary>
        public static void WriteXMLElementDouble(string ElementName, double value, XmlTextWriter w)
        {
            w.WriteStartElement(ElementName);
                w.WriteValue(value);
                w.WriteEndElement();
        }




        
    }
   
}
