/*
 * Wraps one XmlParser document loaded from a configuration file. It exposes connection strings,
 * video and mail nodes, and saves grid layouts and form positions under a Persistence element.
 * Init must run first: it checks that the file exists, loads it, and remembers the path that Save
 * later writes back to. Every Insert/Update method edits only the in-memory XML, so nothing
 * reaches disk until Save is called.
 */
using System;
using System.Linq;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace SharedMagazzino
{
    public class ConfigurationManager
    {
        private XmlParser document = new XmlParser();
        private string m_DirPath = "";
        private string m_fileName = "";

        public void Init(string DirPath, string fileName)
        {

            // The path is plain concatenation, so DirPath needs its trailing separator. A missing
            // file throws here and leaves the previous path values unchanged.
            if (!File.Exists(DirPath + fileName)) throw new Exception("File di configurazione mancante! Impossibile avviare il progetto. Contattare il venditore");
            document.LoadDocument(DirPath + fileName);
            m_DirPath = DirPath;
            m_fileName = fileName;

        }

        public string GetConnectionString()
        {
            XmlNode nodeAppData = document.GetSingleNode("//AppData");
            // Reads the ConnectionString attribute of the first AppData element found.
            return nodeAppData.Attributes["ConnectionString"].Value.ToString();
        }

        public XmlNode InsertOrUpdateGrid(string formName, DataGridView theGrid)
        {
            // A grid's entry is identified by form name together with grid name, so equally named
            // grids on different forms keep separate entries.
            XmlNode gridNode = GetGridNode(formName, theGrid.Name);
            if (gridNode == null)
            {
                // A new entry is appended under Persistence/Grids, so that element must already
                // exist in the file.
                XmlNode gridsNode = document.GetSingleNode("//Persistence//Grids");
                gridNode = document.AppendNode("Grid", gridsNode);
                gridNode.Attributes.Append(document.CreateAttribute("Name", theGrid.Name));
                gridNode.Attributes.Append(document.CreateAttribute("FormName", formName));
                // An unsorted grid saves an empty SortedColumn, and SortOrder is stored as its
                // enum name.
                gridNode.Attributes.Append(document.CreateAttribute("SortedColumn", theGrid.SortedColumn == null ? "" : theGrid.SortedColumn.Name));
                gridNode.Attributes.Append(document.CreateAttribute("SortOrder", theGrid.SortOrder.ToString()));


                XmlNode columnsNode = document.AppendNode("Columns", gridNode);

                foreach (DataGridViewColumn column in theGrid.Columns)
                {
                    // Only visible columns are written, each with its DisplayIndex as Position and
                    // its current width.
                    if (column.Visible)
                    {
                        XmlNode columnNode = document.AppendNode("Column", columnsNode);
                        columnNode.Attributes.Append(document.CreateAttribute("Name", column.Name));
                        columnNode.Attributes.Append(document.CreateAttribute("Position", column.DisplayIndex.ToString()));
                        columnNode.Attributes.Append(document.CreateAttribute("Width", column.Width.ToString()));
                    }
                }

            }
            else
            {
                gridNode.Attributes["Name"].Value = theGrid.Name;
                gridNode.Attributes["FormName"].Value = formName;
                gridNode.Attributes["SortedColumn"].Value = theGrid.SortedColumn == null ? "" : theGrid.SortedColumn.Name;
                gridNode.Attributes["SortOrder"].Value = theGrid.SortOrder.ToString();

                XmlNode columnNode;
                foreach (DataGridViewColumn column in theGrid.Columns)
                {
                    // Looks up the saved entry of every grid column by name. Visible columns get
                    // their entry updated or appended, and hidden ones lose it, so a later load
                    // hides them again.
                    columnNode = gridNode.SelectSingleNode("Columns//Column[@Name='" + column.Name + "']");
                    if (column.Visible)
                    {

                        if (columnNode != null)
                        {
                            columnNode.Attributes["Position"].Value = column.DisplayIndex.ToString();
                            columnNode.Attributes["Width"].Value = column.Width.ToString();
                        }
                        else
                        {
                            XmlNode columnsNode = gridNode.SelectSingleNode("Columns");
                            columnNode = document.AppendNode("Column", columnsNode);
                            columnNode.Attributes.Append(document.CreateAttribute("Name", column.Name));
                            columnNode.Attributes.Append(document.CreateAttribute("Position", column.DisplayIndex.ToString()));
                            columnNode.Attributes.Append(document.CreateAttribute("Width", column.Width.ToString()));
                        }
                    }
                    else
                    {
                        if (columnNode != null)
                        {
                            columnNode.ParentNode.RemoveChild(columnNode);
                        }
                    }
                }
            }
            return gridNode;
        }

        public XmlNode InsertOrUpdateForm(string formName, Point location, Size size)
        {
            XmlNode formNode = GetFormNode(formName);
            if (formNode == null)
            {
                // New form entries go under Persistence/Forms, where only the location's X and Y
                // are recorded.
                XmlNode formsNode = document.GetSingleNode("//Persistence//Forms");
                formNode = document.AppendNode("Form", formsNode);
                formNode.Attributes.Append(document.CreateAttribute("Name", formName));
                formNode.Attributes.Append(document.CreateAttribute("X", location.X.ToString()));
                formNode.Attributes.Append(document.CreateAttribute("Y", location.Y.ToString()));
            }
            else
            {
                formNode.Attributes["X"].Value = location.X.ToString();
                formNode.Attributes["Y"].Value = location.Y.ToString();
            }
            return formNode;
        }

        public XmlNode GetGridNode(string formName, string gridName)
        {
            // The descendant search returns the first Grid matching both attributes, or null when
            // none does.
            return document.GetSingleNode("//Persistence//Grids//Grid[@FormName='" + formName + "' and  @Name='" + gridName + "']");
        }

        public XmlNodeList GetVideoNodes()
        {
            return document.GetNodes("//AppData//Videos//Video");
        }

        public XmlNode GetFormNode(string formName)
        {
            return document.GetSingleNode("//Persistence//Forms//Form[@Name='" + formName + "']");
        }

        public string GetSqlTraceConnectionString()
        {
            XmlNode sqlTraceNode = document.GetSingleNode("//Logger//Traces//SqlTrace");
            return sqlTraceNode.Attributes["ConnectionString"].Value;
        }

        public XmlNodeList GetMailInfosNodes()
        {
            return document.GetNodes("//Logger//MailInfos//MailInfo");
        }

        public string SaveContent()
        {
            // Returns the whole in-memory document as text without writing it to disk.
            return document.OuterXml();
        }

        public void Save()
        {
            // Writes to the same directory and file name that Init loaded.
            document.SaveDocument(m_DirPath + m_fileName);
        }
    }
}
