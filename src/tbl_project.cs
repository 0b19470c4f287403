/*
 * Holds one project's settings and current selections and persists them as XML in
 * <root>/<project>/project.dbf. load records the root and name, clears the current dive, location,
 * structure, anomaly prefix and template, marks the project loaded, then reads the file, whose
 * values overwrite the fields element by element. save writes the persisted fields back under the
 * same element names after moving the previous file to project.dbf.old. Many fields are public and
 * can be changed directly between load and save. The constructor supplies the recording, clip and
 * still defaults kept when no file sets them.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;


namespace SolveTix
{
    //*************************************************************
    public class tbl_project
    {
        public string m_projectName = "";
        public string m_projectPath = "";
        public string m_currentLocation = "";
        public string m_currentAnomalyPrefix = "";
        public string m_currentDive = "";
        /// <summary>
        /// Cleared by load but neither written by save nor read from the file.
        /// </summary>
        public string m_currentStructure = "";
        public bool m_projectLoaded = false;
        public bool m_projectDirtyFlag = false;
        /// <summary>
        /// Kept as text; loadProjectFile fills an empty date element with the current time in
        /// dd/MM/yyyy HH:mm:ss form, and load does not clear either date.
        /// </summary>
        public string m_startDate = "";
        public string m_endDate = "";
        public string m_currentTemplate = "";
        private string m_client = "";
        private string m_contractor = "";
        private string m_systemRov = "";
        private string m_vessel = "";
        private string m_recTemplate = "";
        /// <summary>
        /// The add-time flags start true in the constructor, but an empty element in the file reads
        /// as false.
        /// </summary>
        private bool m_recAddTime;
        private string m_clipTemplate = "";
        private bool m_clipAddTime;
        private string m_stillTemplate = "";
        private bool m_stillAddTime;

        public string rov
        {
            get { return m_systemRov; }
            set { m_systemRov = value; }
        }

        public string vessel
        {
            get { return m_vessel; }
            set { m_vessel = value; }
        }

        public string client
        {
            get { return m_client; }
            set { m_client = value; }
        }

        public string contractor
        {
            get { return m_contractor; }
            set { m_contractor = value; }
        }

        public string recTemplate
        {
            get { return m_recTemplate; }
            set { m_recTemplate = value; }
        }

        public bool recAddTime
        {
            get { return m_recAddTime; }
            set { m_recAddTime = value; }
        }
        
        public string clipTemplate
        {
            get { return m_clipTemplate; }
            set { m_clipTemplate = value; }
        }

        public bool clipAddTime
        {
            get { return m_clipAddTime; }
            set { m_clipAddTime = value; }
        }


        public string stillTemplate
        {
            get { return m_stillTemplate; }
            set { m_stillTemplate = value; }
        }

        public bool stillAddTime
        {
            get { return m_stillAddTime; }
            set { m_stillAddTime = value; }
        }
        

        //*************************************************************
        public tbl_project()
        {
            m_projectName = "";
            m_projectPath = "";
            m_projectLoaded = false;
            m_projectDirtyFlag = false;
            m_currentTemplate = "";
            m_systemRov = "";
            m_vessel = "";
            m_client = "";
            m_contractor = "";
            m_clipAddTime = true;
            m_stillAddTime = true;
            m_recAddTime  = true;
     
            // A new object keeps these prefixes until a loaded file supplies others.
            m_recTemplate = "REC-";
            m_clipTemplate = "CLP-";
            m_stillTemplate = "STL-";
        }

        //*************************************************************
        public string getDiveName()
        {
            // Before load has run this returns "" even if the field was set; getCurrentDive below
            // returns the field regardless.
            if (!m_projectLoaded)
                return "";
            return m_currentDive;
        }

        //*************************************************************
        public string getProjectName()
        {
            if (!m_projectLoaded)
                return "";
            return m_projectName;
        }

        //*************************************************************
        public string getCurrentLocation()
        {
            return m_currentLocation;
        }

        //*************************************************************
        public void setCurrentLocation( string a_locationName )
        {
            // No check is made that the name exists in any location list; the value is persisted
            // only when save runs.
            m_currentLocation = a_locationName;
        }

        //*************************************************************
        public string getCurrentDive()
        {
            return m_currentDive;
        }

        //*************************************************************
        public void setCurrentDive(string a_diveName)
        {
            m_currentDive = a_diveName;
        }

        //*************************************************************
        public string getCurrentAnomalyPrefix()
        {
            return m_currentAnomalyPrefix;
        }

        //*************************************************************
        public void setCurrentAnomalyPrefix(string a_prefix)
        {
            m_currentAnomalyPrefix = a_prefix;
        }

        //*************************************************************
        public string getCurrentTemplate()
        {
            return m_currentTemplate;
        }

        //*************************************************************
        public void setCurrentTemplate(string a_Template)
        {
            m_currentTemplate = a_Template;
        }


        //*************************************************************
        public void save()
        {
            // The result of saveProjectFile is dropped; failures surface only as exceptions.
            saveProjectFile( );
        }


        //*************************************************************
        private bool saveProjectFile()
        {


            // Before load both parts are empty, so the path reduces to "project.dbf" relative to
            // the process's current directory. The project folder is not created here, so saving
            // into a missing folder throws from Save.
            string tlocationPath = Path.Combine(m_projectPath, m_projectName);
            // Build the project file name
            string tXmlFilename = Path.Combine(tlocationPath, "project.dbf");

            // If the file exists then rename it .old
            if (File.Exists(tXmlFilename))
            {
                if (File.Exists(tXmlFilename + ".old"))
                {
                    // The earlier backup is removed first because File.Move fails when the target
                    // exists.
                    File.Delete(tXmlFilename + ".old" );
                }
                // Where the file cannot be renamed, a copy keeps the backup; where it cannot even
                // be copied, the save stops here rather than overwrite it with no backup.
                try
                {
                    File.Move(tXmlFilename, tXmlFilename + ".old");
                }
                catch
                {
                    File.Copy(tXmlFilename, tXmlFilename + ".old");
                }
            }

            XmlDocument xmlDoc = new XmlDocument();
            XmlNode dec = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(dec);
            XmlNode projectInfo = xmlDoc.CreateElement("ProjectInfo");
            xmlDoc.AppendChild(projectInfo);


            // The single Project element carries the name as an attribute and one child per field;
            // loadProjectFile matches these child names, so renaming one here needs the same
            // change there.
            XmlNode projectNode = xmlDoc.CreateElement("Project");

            XmlNode nameNode;
            XmlAttribute nodeAttr = xmlDoc.CreateAttribute("name");
            nodeAttr.Value = m_projectName;
            projectNode.Attributes.Append( nodeAttr);
            projectInfo.AppendChild( projectNode);

            nameNode = xmlDoc.CreateElement("name");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_projectName));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("currentLocation");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_currentLocation));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("currentDive");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_currentDive));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("currentAnomalyPrefix");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_currentAnomalyPrefix));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("currentTemplate");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_currentTemplate));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("startDate");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_startDate));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("endDate");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_endDate));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("rov");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_systemRov));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("vessel");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_vessel));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("client");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_client));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("contractor");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_contractor));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("recTemplate");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_recTemplate));
            projectNode.AppendChild(nameNode);

            // bool.ToString writes "True" or "False", which Convert.ToBoolean in the loader reads
            // back since it ignores case.
            nameNode = xmlDoc.CreateElement("recAddTime");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_recAddTime.ToString()));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("clipTemplate");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_clipTemplate));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("clipAddTime");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_clipAddTime.ToString()));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("stillTemplate");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_stillTemplate));
            projectNode.AppendChild(nameNode);

            nameNode = xmlDoc.CreateElement("stillAddTime");
            nameNode.AppendChild(xmlDoc.CreateTextNode(m_stillAddTime.ToString()));
            projectNode.AppendChild(nameNode);

            // Errors from Save are not caught; reaching the return means the file was written, so
            // the method returns true whenever it returns at all.
            xmlDoc.Save(tXmlFilename);
            return true;
        }
        
        //*************************************************************
        private bool loadProjectFile()
        {
            string tlocationPath = Path.Combine(m_projectPath, m_projectName);
            string tXmlFilename = Path.Combine(tlocationPath, "project.dbf");
			
			// A missing file returns false with the fields as load left them: current selections
			// cleared and everything else unchanged.
			if( File.Exists( tXmlFilename))
			{
                XmlDocument xmlDoc = new XmlDocument();

				try
				{
					// A malformed file returns false here, before any field is touched.
					xmlDoc.Load(tXmlFilename);
				}
				catch
				{
					return false;
				}


				// Every Project element in the document is read in order, so with several the last
				// one's values win; an absent child element leaves its field unchanged.
				XmlNodeList nodeListProjectInfo = xmlDoc.GetElementsByTagName("Project");
				for (int outer_index = 0; outer_index < nodeListProjectInfo.Count; outer_index++)
				{
					XmlAttributeCollection attrProject = nodeListProjectInfo[outer_index].Attributes;
					XmlAttribute attrProjectName = attrProject["name"];


					// Child names are matched exactly, and unknown children are ignored.
					foreach (XmlNode subNode in nodeListProjectInfo[outer_index].ChildNodes)
					{
						switch (subNode.Name)
						{
							// The name element is skipped, so the project name stays the one
							// passed to load even if the file holds another.
							case "name":
								break;
							case "currentAnomalyPrefix":
								if (subNode.FirstChild == null)
								{
									m_currentAnomalyPrefix = "";
								}
								else
								{
									m_currentAnomalyPrefix = subNode.FirstChild.Value;
								}
								break;
							case "currentTemplate":
								if (subNode.FirstChild == null)
								{
									m_currentTemplate = "";
								}
								else
								{
									m_currentTemplate = subNode.FirstChild.Value;
								}
								break;
							case "currentLocation":
								if (subNode.FirstChild == null)
								{
									m_currentLocation = "";
								}
								else
								{
									m_currentLocation = subNode.FirstChild.Value;
								}
								break;
							case "currentDive":
								if (subNode.FirstChild == null)
								{
									m_currentDive = "";
								}
								else
								{
									m_currentDive = subNode.FirstChild.Value;
								}
								break;
                                

                            case "startDate":
                                if (subNode.FirstChild == null)
                                {
                                    // An empty date element is filled with the current local time,
                                    // formatted e.g. "05/03/2014 14:30:00" on the 24-hour clock.
                                    DateTime tempTime = DateTime.Now;
                                    m_startDate = String.Format("{0:dd/MM/yyyy HH:mm:ss}", tempTime);
                                }
                                else
                                {
                                    m_startDate = subNode.FirstChild.Value;
                                }
                                break;
                            case "endDate":
                                // Same rule as startDate: an empty element becomes the current
                                // local time, not an empty string.
                                if (subNode.FirstChild == null)
                                {
                                    DateTime tempTime = DateTime.Now;
                                    m_endDate = String.Format("{0:dd/MM/yyyy HH:mm:ss}", tempTime);
                                }
                                else
                                {
                                    m_endDate = subNode.FirstChild.Value;
                                }
                                break;
							case "rov":
								if (subNode.FirstChild == null)
								{
									m_systemRov = "";
								}
								else
								{
									m_systemRov = subNode.FirstChild.Value;
								}
								break;
							case "vessel":
								if (subNode.FirstChild == null)
								{
									m_vessel = "";
								}
								else
								{
									m_vessel = subNode.FirstChild.Value;
								}
								break;
							case "client":
								if (subNode.FirstChild == null)
								{
									m_client = "";
								}
								else
								{
									m_client = subNode.FirstChild.Value;
								}
								break;
							case "contractor":
								if (subNode.FirstChild == null)
								{
									m_contractor = "";
								}
								else
								{
									m_contractor = subNode.FirstChild.Value;
								}
								break;
							case "recTemplate":
								if (subNode.FirstChild == null)
								{
									m_recTemplate = "";
								}
								else
								{
									m_recTemplate = subNode.FirstChild.Value;
								}
								break;
							case "recAddTime":
								if (subNode.FirstChild == null)
								{
									m_recAddTime = false;
								}
								else
								{
									// Empty reads as false, not the constructor's true; text other
									// than true or false in any case makes Convert.ToBoolean
									// throw, and the exception propagates out of load.
									m_recAddTime = Convert.ToBoolean( subNode.FirstChild.Value);
								}
								break;
							case "stillTemplate":
								if (subNode.FirstChild == null)
								{
									m_stillTemplate = "";
								}
								else
								{
									m_stillTemplate = subNode.FirstChild.Value;
								}
								break;
							case "stillAddTime":
								if (subNode.FirstChild == null)
								{
									m_stillAddTime = false;
								}
								else
								{
									m_stillAddTime = Convert.ToBoolean( subNode.FirstChild.Value);
								}
								break;
							case "clipTemplate":
								if (subNode.FirstChild == null)
								{
									m_clipTemplate = "";
								}
								else
								{
									m_clipTemplate = subNode.FirstChild.Value;
								}
								break;
							case "clipAddTime":
								if (subNode.FirstChild == null)
								{
									m_clipAddTime = false;
								}
								else
								{
									m_clipAddTime = Convert.ToBoolean( subNode.FirstChild.Value);
								}
								break;
							default:
								break;
						}
					}
				}

				return true;
			}

			return false;
        }

        //*************************************************************
        public bool load(string a_projectRootPath, string a_projectName)
        {
            
            // The selections are cleared first so values from an earlier project do not survive
            // when the new file lacks those elements; other fields, such as client, vessel,
            // templates and dates, keep their previous values unless the file sets them.
            m_projectName = a_projectName;
            m_projectPath = a_projectRootPath;
            m_currentDive = "";
            m_currentLocation = "";
            m_currentStructure = "";
            m_currentAnomalyPrefix = "";
            m_currentTemplate = "";
            // Marked loaded before the read, so getProjectName and getDiveName answer even when
            // loadProjectFile returns false for a missing or unreadable file.
            m_projectLoaded = true;
            return loadProjectFile();
        }
    }
}
