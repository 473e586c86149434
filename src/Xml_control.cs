/*
 * Reads XML files into DataSets and removes Table records from files laid out as
 * /NewDataSet/Table, the default layout DataSet writes. Both delete methods load the file into an
 * XmlDocument with no resolver for external resources, remove the matching elements, and save back
 * to the same path.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;


namespace SOLMEREN
{
    class Xml_control
    {
        public DataSet read_xml(string _xmlfile)
        {
            DataSet objData = new DataSet();
            objData.ReadXml(_xmlfile);
            
            return objData;
        }
        public DataSet read_xml_toa(string _xmlfile)
        {
            DataSet objData = new DataSet();
            objData.ReadXml(_xmlfile);

            
            return objData;
        }
        public void add_Xml()
        {

        }
        public void edit_xml(string _xmlfile,string ID,int index_row)
        {

        }
        public void delete_xml_node(string _xmlfile, string ID)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(_xmlfile);
            XmlNodeList Myelements = doc.SelectNodes(@"/NewDataSet/Table");
            foreach (XmlNode element in Myelements)
            {
                // A record matches when the text of its first child element equals ID. Only the
                // first match is removed, and the file is saved even when nothing matched.
                if (element.ChildNodes[0].InnerText == ID)
                {
                    // RemoveAll clears the element's children and attributes before RemoveChild
                    // detaches the element from the root.
                    element.RemoveAll();
                    doc.DocumentElement.RemoveChild(element);
                    break;
                }
            }
            doc.Save(_xmlfile);
           
        }

        public void delete_xml_nodeAll(string _xmlfile)
        {

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(_xmlfile);
            XmlNodeList Myelements = doc.SelectNodes(@"/NewDataSet/Table");
            // The matched nodes are copied into a list, so the loop walks a fixed snapshot while
            // the nodes are removed.
            foreach (XmlNode element in Myelements.Cast<XmlNode>().ToList())
            {
                
                    element.RemoveAll();
                    doc.DocumentElement.RemoveChild(element);
               
            }
            doc.Save(_xmlfile);
        }
     }
}
