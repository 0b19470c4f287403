/*
 * Keeps one anomaly's name, file prefix and running id counter, stored as XML in anomaly.dbf under
 * <root>/<project>/system/anomalyList/<name>. The three-argument constructor or load() fixes the
 * path and reads the file. The default constructor leaves the object unloaded until loadXmlFile is
 * given a path. nextId bumps the counter and persists it through save, which writes to either the
 * folder path or the file last read by way of saveFile. getAnomalyID then joins the name with the
 * zero-padded counter, and each write keeps the previous file as anomaly.dbf.old.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;


namespace SolveTix
{
    //*************************************************************
    public class tbl_anomaly
    {
        private string m_projectPath;
        private string m_projectName;
        private string m_name;
        private int m_hash;
        private string m_filePrefix;
        /// <summary>
        /// Last id handed out; nextId increments it before saving, so with a fresh counter of 0 the
        /// first id returned is 1.
        /// </summary>
        private int m_fileId;
        private bool m_anomalyLoaded;
        /// <summary>
        /// The file loadXmlFile last read; save() writes back to it when the project path was
        /// never set, as after the default constructor.
        /// </summary>
        private string m_xmlFilename;

        public string filePrefix
        {
            get { return m_filePrefix; }
            set { m_filePrefix = value; }
        }

        public int lastId
        {
            get { return m_fileId; }
            set { m_fileId = value; }
        }

        public string name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public int hash
        {
            get { return m_hash; }
            set { m_hash = value; }
        }

        public bool isLoaded
        {
            get { return m_anomalyLoaded; }
        }

        //*************************************************************
        public int nextId()
        {
            // A return of 0 means no id was issued: the object was never loaded or the save
            // failed, while real ids start at 1.
            if (m_anomalyLoaded)
            {
                m_fileId++;
                if (save())
                    return m_fileId;
                // The write failed: the id is not handed out, so the file and the counter agree.
                m_fileId--;
            }
            return 0;
        }

        //*************************************************************
        public string getAnomalyID()
        {
            // The format pads to at least three digits without cutting longer numbers: name "AN"
            // with id 7 gives "AN007", and with id 1234 gives "AN1234".
            return m_name + m_fileId.ToString("000");

        }


        //*************************************************************
        public tbl_anomaly()
        {
            m_hash = 0;
            m_name = "";
            m_fileId = 0;
            m_filePrefix = "";

            m_anomalyLoaded = false;
        }
        //*************************************************************
        public tbl_anomaly(string a_projectRootPath, string a_projectName, string a_anomalyName)
        {
            m_projectName = a_projectName;
            m_projectPath = a_projectRootPath;
            m_name = a_anomalyName;
            m_fileId = 0;
            m_filePrefix = a_anomalyName;

            // This path is built with "/" separators rather than Path.Combine. isLoaded is set
            // true below whether or not loadXmlFile found and parsed the file, so a missing file
            // leaves the counter at 0 and the next save creates the file.
            string filename = m_projectPath + "/" + m_projectName + "/system/anomalyList/" + a_anomalyName + "/anomaly.dbf"; ;
            loadXmlFile(filename);
            m_anomalyLoaded = true;
        }

        //*************************************************************
        public void load(string a_projectRootPath, string a_projectName, string a_anomalyName)
        {
            m_projectName = a_projectName;
            m_projectPath = a_projectRootPath;
            m_name = a_anomalyName;
            // The counter is reset before reading, so a missing or unreadable file leaves it at 0;
            // name and prefix stay as passed unless the file supplies its own.
            m_fileId = 0;
            m_filePrefix = a_anomalyName;

            String tlocationPath = Path.Combine(m_projectPath, m_projectName);
            string tsystemPath = Path.Combine(tlocationPath, "system");
            string tAnomalyPath = Path.Combine(tsystemPath, "anomalyList");
            string tanomalyPlacePath = Path.Combine(tAnomalyPath, m_name);
            string tXmlFilename = Path.Combine(tanomalyPlacePath, "anomaly.dbf");
            loadXmlFile(tXmlFilename);
            m_anomalyLoaded = true;
        }

        //*************************************************************
        public bool loadXmlFile(String a_XmlFilename)
        {
			// The path is recorded even when the file is missing or unreadable, so a later save()
			// on a default-built object writes to this same path.
			m_xmlFilename = a_XmlFilename;
			if (! File.Exists( a_XmlFilename))
			{
				return false;
			}
			XmlDocument xmlDoc = new XmlDocument();

			// A parse failure returns false with every field as it was before the call.
			try
			{
				xmlDoc.Load(a_XmlFilename);
			}
			catch
			{
				return false;
			}


			// Every Anomaly element in the document is read in order, so with several the last
			// one's values win; child elements that are absent leave their fields unchanged.
			XmlNodeList nodeListAnomalyInfo = xmlDoc.GetElementsByTagName("Anomaly");
			for (int outer_index = 0; outer_index < nodeListAnomalyInfo.Count; outer_index++)
			{
				XmlAttributeCollection attrAnomaly = nodeListAnomalyInfo[outer_index].Attributes;
				XmlAttribute attrAnomalyName = attrAnomaly["name"];

				foreach (XmlNode subNode in nodeListAnomalyInfo[outer_index].ChildNodes)
				{
					switch (subNode.Name)
					{
						case "name":
							if (subNode.FirstChild == null)
							{
								m_name = "";
							}
							else
							{
								m_name = subNode.FirstChild.Value;
							}
							break;
						case "filePrefix":
							if (subNode.FirstChild == null)
							{
								m_filePrefix = "";
							}
							else
							{
								m_filePrefix = subNode.FirstChild.Value;
							}
							break;
						case "fileId":
							if (subNode.FirstChild == null)
							{
								m_fileId = 0;
							}
							else
							{
								try
								{
									// Text that is not a valid Int32, including numbers out of
									// range, makes Convert throw, and the counter falls back to 0.
									m_fileId = Convert.ToInt32( subNode.FirstChild.Value);
								}
								catch
								{
									m_fileId = 0;
								}
							}
							break;
						default:
							break;
					}
				}
			}

			m_anomalyLoaded = true;
			return true;
 		}

        //*************************************************************
        public bool save()
        {
            // m_projectPath stays null on an object built by the default constructor, and then the
            // file loadXmlFile was last given is written.
            if (m_projectPath == null)
            {
                return saveFile(m_xmlFilename);
            }
            string tlocationPath = Path.Combine(m_projectPath, m_projectName);
            string tsystemPath = Path.Combine(tlocationPath, "system");
            string tAnomalyPath = Path.Combine(tsystemPath, "anomalyList");
            // The folder comes from the current m_name, which the file's name element or the name
            // setter may have changed since loading, so a save can land in a different folder than
            // the one read.
            string tanomalyPlacePath = Path.Combine(tAnomalyPath, m_name);
            string tXmlFilename = Path.Combine(tanomalyPlacePath, "anomaly.dbf");

            // Directory is not there then create it
            if ( ! Directory.Exists(tsystemPath) )
            {
                // CreateDirectory also builds any missing parents, so the project folder itself
                // appears here if absent.
                Directory.CreateDirectory(tsystemPath);
            }

            // Directory is not there then create it
            if ( ! Directory.Exists(tAnomalyPath) )
            {
                Directory.CreateDirectory(tAnomalyPath);
            }

            // Directory is not there then create it
            if ( ! Directory.Exists(tanomalyPlacePath) )
            {
                Directory.CreateDirectory(tanomalyPlacePath);
            }

            return saveFile(tXmlFilename);
        }

        //*************************************************************
        private bool saveFile(String a_XmlFilename)
        {

            // The earlier backup is deleted first because File.Move fails when the target exists;
            // errors from Delete or Move are not caught and reach the caller of save.
            if (File.Exists(a_XmlFilename))
            {
                if (File.Exists(a_XmlFilename + ".old"))
                {
                    File.Delete(a_XmlFilename + ".old");
                }
                File.Move(a_XmlFilename, a_XmlFilename + ".old");
            }


            XmlDocument xmlDoc = new XmlDocument();
            XmlNode dec = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(dec);
            // The layout, AnomalyInfo holding one Anomaly with name, fileId and filePrefix
            // children, uses the element names loadXmlFile reads back.
            XmlNode anomalyInfo = xmlDoc.CreateElement("AnomalyInfo");
            xmlDoc.AppendChild(anomalyInfo);


            XmlNode anomalyNode = xmlDoc.CreateElement("Anomaly");

            XmlNode anomalySubNode;
            XmlAttribute anomalyAttr = xmlDoc.CreateAttribute("name");
            anomalyAttr.Value = m_name;
            anomalyNode.Attributes.Append(anomalyAttr);
            anomalyInfo.AppendChild(anomalyNode);

            anomalySubNode = xmlDoc.CreateElement("name");
            anomalySubNode.AppendChild(xmlDoc.CreateTextNode(m_name));
            anomalyNode.AppendChild(anomalySubNode);

            anomalySubNode = xmlDoc.CreateElement("fileId");
            anomalySubNode.AppendChild(xmlDoc.CreateTextNode(m_fileId.ToString()));
            anomalyNode.AppendChild(anomalySubNode);

            anomalySubNode = xmlDoc.CreateElement("filePrefix");
            anomalySubNode.AppendChild(xmlDoc.CreateTextNode(m_filePrefix));
            anomalyNode.AppendChild(anomalySubNode);

            try
            {
                xmlDoc.Save(a_XmlFilename);
            }
            catch
            {
                MessageBox.Show("Unable to save AnomalyRecords in " + a_XmlFilename + ".", "Save AnomalyRecord Failed",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // The backup is put back, so the next load goes on from the last saved id
                // rather than from 0.
                try
                {
                    File.Copy(a_XmlFilename + ".old", a_XmlFilename, true);
                }
                catch
                { }
                return false;
            }
            return true;
        }
    }
}
