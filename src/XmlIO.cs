/*
 * Converts a settings file between XML and a DataTable with the columns Parameter, Values, Unit
 * and Limits, one row per Command element under Programmer_Settings. ReadXml streams the file into
 * rows. WriteXml writes the rows back in the same layout. Each Command's several Value elements
 * travel in the table as one string, with each value followed by '#'. UpdateXmlValue and
 * GetXmlNodeValue skip the table and edit or read one value in the file directly.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace NorroLia
{
    class XmlIO
    {
        string sFileName = "D:\\Projects\\Dalvovan\\VS\\Parser\\XML Files\\ProgrammerSettings.xml";
        public XmlIO(string filename)
        {
            // The shown constructor always replaces the default path, so every method uses this
            // filename.
            sFileName = filename;
        }

        public DataTable ReadXml()
        {
        
            DataTable dt = new DataTable("xmldata");
            dt.Columns.Add("Parameter");
            dt.Columns.Add("Values");
            dt.Columns.Add("Unit");
            dt.Columns.Add("Limits");
            // bCommand stays true from a Command start tag to its end tag. Only child elements
            // seen in that span are stored.
            bool bCommand =false;
            int val_count = 0;
            string sParam="", sUnit="",sValues_List="", sLimits = "";
            using (System.Xml.XmlReader rdr = System.Xml.XmlReader.Create(sFileName))
            {
                while (rdr.Read())
                {
                    if (rdr.NodeType == System.Xml.XmlNodeType.Element && rdr.Name.Equals("Command"))
                    {
                        bCommand = true;
                        // These reads move past whitespace so that the check below sees the
                        // Command's first child element on this same pass.
                        rdr.Read();
                        while (!(rdr.NodeType == System.Xml.XmlNodeType.Element))
                            rdr.Read();   //go to the element inside Node
                        
                    }
                    if (rdr.NodeType == System.Xml.XmlNodeType.EndElement && rdr.Name.Equals("Command"))
                    {
                        bCommand = false;
                        // sParam, sUnit and sLimits are not cleared here. Only the value list is
                        // reset for the next Command.
                        dt.Rows.Add(sParam, sValues_List, sUnit,sLimits);
                        val_count = 0;
                        sValues_List = "";
                    }

                    if (bCommand)
                    {
                        if (rdr.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // ReadString leaves the reader on the child's end tag, so rdr.Name
                            // below still holds the child's name.
                            string sVal = rdr.ReadString();
                            switch (rdr.Name)
                            {
                                
                                case "Limits":
                                    sLimits = sVal;
                                    break;
                                case "Parameter":
                                    sParam = sVal;
                                    break;
                                case "Value":
                                    // Each value gets a trailing '#'. For example, values 5 and 10
                                    // become "5#10#".
                                    sValues_List = sValues_List + sVal + "#";
                                    val_count++;
                                    break;
                                case "Unit":
                                    sUnit = sVal;
                                    break;
                                default:
                                    break;

                            }
                        }
                    }
                    
              

                    
                 }  //end- while loop

             }  //end-using

            return dt;
        }

        public bool WriteXml(DataTable dt )
        {
            try
            {
                // The document is built in memory and the file is replaced only once it is whole.
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                using (System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(ms))
                {
                    xw.WriteStartDocument();
                    xw.WriteRaw("\r\n");
                    xw.WriteStartElement("Programmer_Settings");
                    xw.WriteRaw("\r\n");
                    foreach (DataRow dr in dt.Rows)
                    {
                        xw.WriteRaw("\r\n");
                        xw.WriteStartElement("Command");
                        xw.WriteRaw("\r\n");
                        // Columns are read by position, in the order ReadXml adds them. A DBNull
                        // cell makes the string cast throw, so the method returns false.
                        xw.WriteElementString("Parameter",(string)dr.ItemArray[0]);
                        xw.WriteRaw("\r\n");
                        string[] sValues = ((string) dr.ItemArray[1]).Split('#');
                        // Stopping at Length-1 drops the empty piece after the final '#'. For
                        // example, "5#10#" splits to ["5","10",""] and writes two Value elements.
                        for(int i=0;i<sValues.Length-1;i++)
                        {
                            xw.WriteElementString("Value", sValues[i]);
                            xw.WriteRaw("\r\n");

                        }
                        xw.WriteElementString("Unit", (string)dr.ItemArray[2]);
                        xw.WriteRaw("\r\n");
                        xw.WriteElementString("Limits", (string)dr.ItemArray[3]);
                        xw.WriteRaw("\r\n");
                     
                        xw.WriteEndElement();
                        xw.WriteRaw("\r\n");
                    }
                    xw.WriteEndElement();
                    xw.WriteRaw("\r\n");
                    xw.WriteEndDocument();
                   
                }
                System.IO.File.WriteAllBytes(sFileName, ms.ToArray());
                return true;
            }
            catch
            {
                // Any exception, including one partway through writing, returns false rather than
                // being passed on. A row that cannot be written leaves the file as it was.
                return false;
            }
           
        }

        public void UpdateXmlValue(int index,string Value)
        {

            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            xDoc.XmlResolver = null;
            xDoc.Load(sFileName);
            // index counts Parameter elements in document order, which matches the row order that
            // ReadXml produces. If index is out of range, the list yields null and the next line
            // throws.
            System.Xml.XmlNodeList pList = xDoc.SelectNodes("/Programmer_Settings/Command/Parameter");
            System.Xml.XmlNode node = pList[index].ParentNode;
            // Whitespace is not kept on load, so in the layout WriteXml produces, child 1 is the
            // Command's first Value. Any other Value elements are left untouched.
            node.ChildNodes[1].InnerText = Value;
            xDoc.Save(sFileName);
        }

        public string GetXmlNodeValue(int index)
        {
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.Load(sFileName);
            System.Xml.XmlNodeList pList = xDoc.SelectNodes("/Programmer_Settings/Command/Parameter");
            System.Xml.XmlNode node = pList[index].ParentNode;
            // This reads the same node that UpdateXmlValue changes, and it reloads the file on
            // each call.
            return node.ChildNodes[1].InnerText;

        }

        

    }  



}
