/**
 * @file tbl_dive.cs
 * @brief File contains the class to read/write the current dive information.
 *
 * @section DESCRIPTION
 *
 * The class to read and write the file designed to hold all the information
 * on a particular area.
 *
 */

using System;
using System.IO;
using System.Xml;

namespace SolveTix
{
    /**
     * @class tbl_dive<br>
     * @brief The class to read and write the area data files to.
     */
	public class tbl_dive
	{
        // The below information is just the minimum information needed to locate the file
        private string m_projectName ="";       // Used to record where the files are. Record is stored in a seperate XML document.
        /// <summary>
        /// The file path is root, then project name, then "dive", then dive name, then "dive.dbf";
        /// load and saveFile both build it from this field.
        /// </summary>
        private string m_projectRootPath = "";  // This should be the location the projects directory resides in and not the project. Default is ../projects/system
        /// <summary>
        /// Set by load and loadFile. The getters that test it return the same field on both
        /// branches, so only isDiveActive depends on it.
        /// </summary>
        private bool m_diveLoaded;

        // The below is the information stored in the files
        private string m_diveName = "";

        /// <summary>
        /// When the diveNumber element is present but empty, loadFile stores the index of the Dive
        /// element it belongs to.
        /// </summary>
        private int m_diveNumber;
        /// <summary>
        /// Backs both diveFriendlyName and optDiveName. createNew and load first set it to the dive
        /// name, and a loaded friendlyName element then replaces it.
        /// </summary>
        private string m_optDiveName = "";

        private string m_client = "";
        private string m_contractor = "";
        private string m_systemRov = "";
        private string m_vessel = "";

        /// <summary>
        /// Short state codes. "DO" is the default from the constructor, createNew, load and an
        /// empty element. Only "DE" makes isDiveActive return false.
        /// </summary>
        private string m_diveState = "";

        private string m_recTemplate = ""; // For the templates
        /// <summary>
        /// The recording, clip and still groups each have a template, three flags and a counter,
        /// and they are saved in that order.
        /// </summary>
        private bool m_recAddTime;
        private bool m_recAddDate;
        private bool m_recAddFileNo;

        /// <summary>
        /// Neither file changes these counters; they are only set, loaded and saved. Values must
        /// fit in an int, or Convert.ToInt32 throws when the file is read back.
        /// </summary>
        private int m_recFileNumber;
        private int m_recDuration;
        private string m_clipTemplate = ""; // For the templates
        private bool m_clipAddTime;
        private bool m_clipAddDate;
        private bool m_clipAddFileNo;
        private int m_clipFileNumber;
        private string m_stillTemplate = ""; // For the templates
        private bool m_stillAddTime;
        private bool m_stillAddDate;
        private bool m_stillAddFileNo;
        private int m_stillFileNumber;
        private string m_current_location="";
        private string m_current_anomaly="";

        /**
        * This is the actual dive name itself and it will not change. 
        * This is used to for in all IO between methods.<br>The file 
        * name and location is not supposed to change.
        */
        public string diveName
        {
            get { return m_diveName; }
            set { m_diveName = value; }
        }
        /**
        * @brief This is the dive number could also be called the year or server number.
        */
        public int diveNumber
        {
            get { return m_diveNumber; }
            set { m_diveNumber = value; }
        }
        /**
        * This is the name that will appear in GUI. This has 
        * no impact project and files/directories.
        */
        public string diveFriendlyName
        {
            get { return m_optDiveName; }
            set { m_optDiveName = value; }
        }
        /// <summary>
        /// Same field as diveFriendlyName, so writing either property changes both.
        /// </summary>
        public string optDiveName
        {
            get { return m_optDiveName; }
            set { m_optDiveName = value; }
        }
        /**
        * Name of ROV that is being used on the project.
        * @note This has been depreciated and should no longer be used.
        */
        public string rov
        {
            get { return m_systemRov; }
            set { m_systemRov = value; }
        }
        /**
        * Name of Vessel.
        * @note This has been depreciated and should no longer be used.
        */
        public string vessel
        {
            get { return m_vessel; }
            set { m_vessel = value; }
        }
        /**
        * Name of organization or person the project is being performed for.
        * @note This has been depreciated and should no longer be used.
        */
        public string client
        {
            get { return m_client; }
            set { m_client = value; }
        }
        /**
        * Name of the organization or person doing the actual perfoming the work.
        * @note This has been depreciated and should no longer be used.
        */
        public string contractor
        {
            get { return m_contractor; }
            set { m_contractor = value; }
        }
        /**
        * @brief To indciate which state the project is currentlly in<br>The states are Define diveing, diveing, and end of dive.
        */
        public string diveState
        {
            get { return m_diveState; }
            set { m_diveState = value; }
        }
        /**
        * @brief To indicate what location is current at the moment.
        */
        public string currentLocation
        {
            get { return m_current_location; }
            set { m_current_location = value; }
        }
        /**
        * @brief To indicate what is anomaly is current at the moment.
        */
        public string currentAnomaly
        {
            get { return m_current_anomaly; }
            set { m_current_anomaly = value; }
        }
        /**
        * @brief The record template to be used for all movies.
        */
        public string recTemplate
        {
            get { return m_recTemplate; }
            set { m_recTemplate = value; }
        }
        /**
        * @brief If true will add the current time into file name when taking a movie.
        */
        public bool recAddTime
        {
            get { return m_recAddTime; }
            set { m_recAddTime = value; }
        }
        /**
        * @brief If true will add the current date into file name when taking a movie.
        */
        public bool recAddDate
        {
            get { return m_recAddDate; }
            set { m_recAddDate = value; }
        }
        /// <summary>
        /// If true, the file number is added to the recording name. It is stored as "true" or
        /// "false".
        /// </summary>
        public bool recAddFileNo
        {
            get { return m_recAddFileNo; }
            set { m_recAddFileNo = value; }
        }
        /**
        * @brief Increments the file number for the movie templates to keep the files unique.
        */
        public int recFileNumber
        {
            get { return m_recFileNumber; }
            set { m_recFileNumber = value; }
        }
        /**
        * @brief Garayed out option as it is not being used.
        */
        public int recDuration
        {
            get { return m_recDuration; }
            set { m_recDuration = value; }
        }
        /**
        * @brief The clip template to be used for all movies.
        */
        public string clipTemplate
        {
            get { return m_clipTemplate; }
            set { m_clipTemplate = value; }
        }
        /**
        * @brief If true will add the current time into file name when taking a movie.
        */
        public bool clipAddTime
        {
            get { return m_clipAddTime; }
            set { m_clipAddTime = value; }
        }
        /**
        * @brief If true will add the current date into file name when taking a movie.
        */
        public bool clipAddDate
        {
            get { return m_clipAddDate; }
            set { m_clipAddDate = value; }
        }
        public bool clipAddFileNo
        {
            get { return m_clipAddFileNo; }
            set { m_clipAddFileNo = value; }
        }
        /**
        * @brief Increments the file number for the movie templates to keep the files unique.
        */
        public int clipFileNumber
        {
            get { return m_clipFileNumber; }
            set { m_clipFileNumber = value; }
        }
        /**
        * @brief The record template to be used for all movies.
        */
        public string stillTemplate
        {
            get { return m_stillTemplate; }
            set { m_stillTemplate = value; }
        }
        /**
        * @brief If true will add the current time into file name when taking a movie.
        */
        public bool stillAddTime
        {
            get { return m_stillAddTime; }
            set { m_stillAddTime = value; }
        }
        /**
        * @brief If true will add the current date into file name when taking a movie.
        */
        public bool stillAddDate
        {
            get { return m_stillAddDate; }
            set { m_stillAddDate = value; }
        }
        public bool stillAddFileNo
        {
            get { return m_stillAddFileNo; }
            set { m_stillAddFileNo = value; }
        }
        /**
        * @brief Increments the file number for the movie templates to keep the files unique.
        */
        public int stillFileNumber
        {
            get { return m_stillFileNumber; }
            set { m_stillFileNumber = value; }
        }

        /**
        * @brief The basic constructor that will initalize all variables to 0 or string.empty.
        */
        public tbl_dive()
		{
            // The dive counts as not loaded until load or loadFile reads a file.
            m_diveLoaded = false;   /* No project has been loaded */
            m_diveName = "";
            m_optDiveName = "";
            m_diveNumber = 0;
            m_diveState = "DO";
		}

        /// <summary>
        /// Resets the location and descriptive fields, but not the add-date or add-file-number
        /// flags, the counters or recDuration, which keep their old values. Nothing is written
        /// until save is called.
        /// </summary>
        public void createNew(string aProjectRoot, string aProjectName, string aDiveName,int aDiveNumber)
        {
            m_projectRootPath = aProjectRoot;
            m_projectName = aProjectName;
            m_diveName = aDiveName;
            // A new dive shows its own name until a friendly name is set.
            m_optDiveName = aDiveName;
            m_diveState = "DO";
            m_diveNumber = aDiveNumber;
            m_systemRov = "";
            m_vessel = "";
            m_client = "";
            m_contractor = "";
            m_current_anomaly = "";
            m_current_location = "";
            m_recTemplate = "";
            m_recAddTime = false;
            m_clipTemplate = "";
            m_clipAddTime = false;
            m_stillTemplate = "";
            m_stillAddTime = false;
        }

        /**
         * @brief the same as getFriendlyName.
         * @return The name of the project that has been loaded.
         */
        public string getName()
        {
            if (m_diveLoaded)
                return m_diveName;
            else
                return m_diveName;
        }
        /**
         * @brief the same as getName();
         * @return The name of the project that has been loaded.
         */
        public string getFriendlyName()
        {
            if (m_diveLoaded)
                return m_optDiveName;
            else
                return m_optDiveName;
        }
        /**
         * @brief returns the same as getName();
         * @return The name of the project that has been loaded.
         */
        public string getDiveName()
        {
            if (m_diveLoaded)
                return m_diveName;
            else
                return m_diveName;
        }
        /**
         * @brief this will return true is the dive is in the state of doing a dive.
         * @return True through the dive state is set to anything other then anything expect dive end "DE";
         */
        public bool isDiveActive()
        {
            // An instance that was never loaded is always inactive, whatever its state.
            if (m_diveLoaded)
            {
                // Every state other than "DE" counts as active, including an empty string read
                // from a file.
                if (m_diveState != "DE")
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        /**
         * @brief Gets the depracated dive number.
         * @return Gets the depracated dive number.
         */
        public int getDiveNumber()
        {
            if (m_diveLoaded)
                return m_diveNumber;
            else
                return m_diveNumber;
        }
        /**
         * @brief the returns the name of the project that is currently loaded.
         * @return The name of the project that has been loaded.
         */
        public string getProjectName()
        {
            if (m_diveLoaded)
                return m_projectName;
            else
                return m_projectName;
        }
        /**
        * Loads the dive file of the given dive in the project.
        * @param a_projectRootPath The path to the project.
        * @param a_projectName The name of the project to load.
        * @param a_diveName The name of the dive to load.
        * @return True if the load was successful. 
        */
        public bool load(string a_projectRootPath, string a_projectName, string a_diveName)
        {
            // These values are set before the file is checked. If the load fails they still point
            // at the requested dive, so a later save writes there.
            m_projectName = a_projectName;
            m_projectRootPath = a_projectRootPath;
            m_diveName = a_diveName;
            m_optDiveName = a_diveName;
            // Resets the state so that a file with no diveState element ends up as "DO".
            m_diveState = "DO";

            string project = System.IO.Path.Combine(m_projectRootPath, m_projectName);
            string dive = System.IO.Path.Combine(project, "dive");
            string diveName = System.IO.Path.Combine(dive, m_diveName);
            // For example, root "C:\p", project "A" and dive "D1" give C:\p\A\dive\D1\dive.dbf.
            string xmlFilename = System.IO.Path.Combine(diveName, "dive.dbf");

            if (loadFile(xmlFilename, false))
                m_diveLoaded = true;
            else
                m_diveLoaded = false;

            return m_diveLoaded;
        }
        /**
         * This should be the to load a file and convert all the data it found. <br>Unfortunitly it is only partially used.
         * @param a_xmlFilename The Name of the file to be read.
         * @param loadProjectInfoFromFile True will tell the file to load the information.
         * @return True if the load was a success.
         */
        public bool loadFile(string a_XmlFilename, bool loadProjectInfoFromFile)
        {

            // A missing file gives false and leaves every field as it was.
            if (!System.IO.File.Exists(a_XmlFilename))
                return false;

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            xmlDoc.XmlResolver = null;

            try
            {
                xmlDoc.Load(a_XmlFilename);
            }
            catch
            {
                // Any parse or IO error ends as a failed load, and no fields have been changed
                // yet.
                return false;
            }

            // Every Dive element is read in document order, so with several elements the values
            // from the last one win.
            XmlNodeList diveElements = xmlDoc.GetElementsByTagName("Dive");

            for (int c = 0; c < diveElements.Count; c++)
            {
                XmlAttributeCollection procattr = diveElements[c].Attributes;
                // The name attribute is not used here. The dive name comes from the caller, not
                // from the file.
                XmlAttribute attr = procattr["name"];
                foreach (XmlNode pChild in diveElements[c].ChildNodes)
                {
                    switch (pChild.Name)
                    {
                        // The file holds the project name under "name", so it must not overwrite
                        // m_diveName.
                        case "name":
                            break;
                        case "friendlyName":
                            // An empty element has no text child, so it is read as an empty string
                            // instead of causing a null dereference.
                            if (pChild.FirstChild == null)
                                m_optDiveName = "";
                            else
                                m_optDiveName = pChild.FirstChild.Value;
                            break;
                        case "diveState":
                            if (pChild.FirstChild == null)
                                m_diveState = "DO";
                            else
                                m_diveState = pChild.FirstChild.Value;
                            break;
                        case "diveNumber":
                            if (pChild.FirstChild == null)
                                m_diveNumber = c;
                            else
                                m_diveNumber = Convert.ToInt32(pChild.FirstChild.Value);
                            break;
                        case "rov":
                            if (pChild.FirstChild == null)
                                m_systemRov = "";
                            else
                                m_systemRov = pChild.FirstChild.Value;
                            break;
                        case "vessel":
                            if (pChild.FirstChild == null)
                                m_vessel = "";
                            else
                                m_vessel = pChild.FirstChild.Value;
                            break;
                        case "client":
                            if (pChild.FirstChild == null)
                                m_client = "";
                            else
                                m_client = pChild.FirstChild.Value;
                            break;
                        case "contractor":
                            if (pChild.FirstChild == null)
                                m_contractor = "";
                            else
                                m_contractor = pChild.FirstChild.Value;
                            break;
                        case "currentAnomaly":
                            if (pChild.FirstChild == null)
                                m_current_anomaly = "";
                            else
                                m_current_anomaly = pChild.FirstChild.Value;
                            break;
                        case "currentLocation":
                            if (pChild.FirstChild == null)
                                m_current_location = "";
                            else
                                m_current_location = pChild.FirstChild.Value;
                            break;
                        // Older files use the tag "recordTemplate" and newer ones "recTemplate".
                        // Both fill the same field, and whichever comes later wins.
                        case "recordTemplate":
                            if (pChild.FirstChild == null)
                                m_recTemplate = "";
                            else
                                m_recTemplate = pChild.FirstChild.Value;
                            break;
                        case "recTemplate":
                            if (pChild.FirstChild == null)
                                m_recTemplate = "";
                            else
                                m_recTemplate = pChild.FirstChild.Value;
                            break;
                        case "recAddTime":
                            if (pChild.FirstChild == null)
                                m_recAddTime = false;
                            else
                            {
                                // The comparison is exact and case sensitive, so "True" or "1" is
                                // read as false. saveFile writes only lowercase "true" or "false".
                                if (pChild.FirstChild.Value == "true")
                                    m_recAddTime = true;
                                else

                                    m_recAddTime = false;
                            }
                            break;
                        case "recAddDate":
                            if (pChild.FirstChild == null)
                                m_recAddDate = false;
                            else
                            {
                                if (pChild.FirstChild.Value == "true")
                                    m_recAddDate = true;
                                else
                                    m_recAddDate = false;
                            }
                            break;
                        case "recAddFileNo":
                            if (pChild.FirstChild == null)
                                m_recAddFileNo = false;
                            else
                            {
                                if (pChild.FirstChild.Value == "true")
                                    m_recAddFileNo = true;
                                else
                                    m_recAddFileNo = false;
                            }
                            break;
                        case "recFileNumber":
                            if (pChild.FirstChild == null)
                                m_recFileNumber = 0;
                            else
                                m_recFileNumber = Convert.ToInt32(pChild.FirstChild.Value);
                            break;
                        case "recDuration":
                            if (pChild.FirstChild == null)
                                m_recDuration = 0;
                            else
                                m_recDuration = Convert.ToInt32(pChild.FirstChild.Value);
                            break;
                        case "clipTemplate":
                            if (pChild.FirstChild == null)
                                m_clipTemplate = "";
                            else
                                m_clipTemplate = pChild.FirstChild.Value;
                            break;
                        case "clipAddTime":
                            if (pChild.FirstChild == null)
                                m_clipAddTime = false;
                            else
                            {
                                if (pChild.FirstChild.Value == "true")
                                    m_clipAddTime = true;
                                else
                                    m_clipAddTime = false;
                            }
                            break;
                        case "clipAddDate":
                            if (pChild.FirstChild == null)
                                m_clipAddDate = false;
                            else
                            {
                                if (pChild.FirstChild.Value == "true")
                                    m_clipAddDate = true;
                                else
                                    m_clipAddDate = false;
                            }
                            break;
                        case "clipAddFileNo":
                            if (pChild.FirstChild == null)
                                m_clipAddFileNo = false;
                            else
                            {
                                if (pChild.FirstChild.Value == "true")
                                    m_clipAddFileNo = true;
                                else
                                    m_clipAddFileNo = false;
                            }
                            break;
                        case "clipFileNumber":
                            if (pChild.FirstChild == null)
                                m_clipFileNumber = 0;
                            else
                                m_clipFileNumber = Convert.ToInt32(pChild.FirstChild.Value);
                            break;
                        case "stillTemplate":
                            if (pChild.FirstChild == null)
                                m_stillTemplate = "";
                            else
                                m_stillTemplate = pChild.FirstChild.Value;
                            break;
                        case "stillAddTime":
                            if (pChild.FirstChild == null)
                                m_stillAddTime = false;
                            else
                            {
                                if (pChild.FirstChild.Value == "true")
                                    m_stillAddTime = true;
                                else
                                    m_stillAddTime = false;
                            }
                            break;
                        case "stillAddDate":
                            if (pChild.FirstChild == null)
                                m_stillAddDate = false;
                            else
                            {
                                if (pChild.FirstChild.Value == "true")
                                    m_stillAddDate = true;
                                else
                                    m_stillAddDate = false;
                            }
                            break;
                        case "stillAddFileNo":
                            if (pChild.FirstChild == null)
                                m_stillAddFileNo = false;
                            else
                            {
                                if (pChild.FirstChild.Value == "true")
                                    m_stillAddFileNo = true;
                                else
                                    m_stillAddFileNo = false;
                            }
                            break;
                        case "stillFileNumber":
                            if (pChild.FirstChild == null)
                                m_stillFileNumber = 0;
                            else
                                m_stillFileNumber = Convert.ToInt32(pChild.FirstChild.Value);
                            break;
                    }
                }
            }
            // Tags that are missing leave their fields unchanged, so values from earlier state
            // stay in place.
            m_diveLoaded = true;
            return true;
        }
        /**
        * @brief A method that calls the default saveFiles method.
        */
        public void save()
                {
            // The bool result of saveFile is dropped. IO errors come out as exceptions.
            saveFile();
        }


        /**
         * Now it saves in XML.
         */
        private bool saveFile()
        {

            // Save the main project stuff
            string project = System.IO.Path.Combine(m_projectRootPath, m_projectName);
            // Must match the path built in load, or a saved dive will not be found again.
            string dive = System.IO.Path.Combine(project, "dive");
            string diveName = System.IO.Path.Combine(dive, m_diveName);
            string xmlFilename = System.IO.Path.Combine(diveName, "dive.dbf");

            // The previous file is kept as dive.dbf.old. Only one generation is kept, so the old
            // backup is deleted first, because File.Move throws if the target exists.
            if (System.IO.File.Exists(xmlFilename))
            {
                if (System.IO.File.Exists(xmlFilename + ".old"))
                    System.IO.File.Delete(xmlFilename + ".old");

                // After this point the dive has no dive.dbf until Save finishes. If Save fails,
                // only the .old copy remains.
                System.IO.File.Move(xmlFilename, xmlFilename + ".old");
            }

            XmlDocument xmlDoc = new XmlDocument();
            XmlNode docNode = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(docNode);

            XmlNode divesNode = xmlDoc.CreateElement("DiveInfo");
            xmlDoc.AppendChild(divesNode);

            XmlNode diveNode = xmlDoc.CreateElement("Dive");
            XmlNode node;
            XmlAttribute attr;

            attr = xmlDoc.CreateAttribute("name");
            // The attribute and the "name" element hold the project name, not the dive name.
            // loadFile ignores both.
            attr.Value = m_projectName;
            diveNode.Attributes.Append(attr);

            divesNode.AppendChild(diveNode);

            node = xmlDoc.CreateElement("name");
            node.AppendChild(xmlDoc.CreateTextNode(m_projectName));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("friendlyName");
            node.AppendChild(xmlDoc.CreateTextNode(m_optDiveName));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("diveState");
            node.AppendChild(xmlDoc.CreateTextNode(m_diveState));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("diveNumber");
            node.AppendChild(xmlDoc.CreateTextNode(m_diveNumber.ToString()));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("rov");
            node.AppendChild(xmlDoc.CreateTextNode(m_systemRov));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("vessel");
            node.AppendChild(xmlDoc.CreateTextNode(m_vessel));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("client");
            node.AppendChild(xmlDoc.CreateTextNode(m_client));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("contractor");
            node.AppendChild(xmlDoc.CreateTextNode(m_contractor));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("currentAnomaly");
            node.AppendChild(xmlDoc.CreateTextNode(m_current_anomaly));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("currentLocation");
            node.AppendChild(xmlDoc.CreateTextNode(m_current_location));
            diveNode.AppendChild(node);

            // Record Templates start


            node = xmlDoc.CreateElement("recTemplate");
            node.AppendChild(xmlDoc.CreateTextNode(m_recTemplate));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("recAddDate");
            if (m_recAddDate)
                node.AppendChild(xmlDoc.CreateTextNode("true"));
            else
                node.AppendChild(xmlDoc.CreateTextNode("false"));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("recAddTime");
            if (m_recAddTime)
                node.AppendChild(xmlDoc.CreateTextNode("true"));
            else
                node.AppendChild(xmlDoc.CreateTextNode("false"));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("recAddFileNo");
            if (m_recAddFileNo)
                node.AppendChild(xmlDoc.CreateTextNode("true"));
            else
                node.AppendChild(xmlDoc.CreateTextNode("false"));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("recFileNumber");
            node.AppendChild(xmlDoc.CreateTextNode(m_recFileNumber.ToString()));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("recDuration");
            node.AppendChild(xmlDoc.CreateTextNode(m_recDuration.ToString()));
            diveNode.AppendChild(node);

            // Record Template ends

            // Clip template start


            node = xmlDoc.CreateElement("clipTemplate");
            node.AppendChild(xmlDoc.CreateTextNode(m_clipTemplate));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("clipAddDate");
            if (m_clipAddDate)
                node.AppendChild(xmlDoc.CreateTextNode("true"));
            else
                node.AppendChild(xmlDoc.CreateTextNode("false"));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("clipAddTime");
            if (m_clipAddTime)
                node.AppendChild(xmlDoc.CreateTextNode("true"));
            else
                node.AppendChild(xmlDoc.CreateTextNode("false"));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("clipAddFileNo");
            if (m_clipAddFileNo)
                node.AppendChild(xmlDoc.CreateTextNode("true"));
            else
                node.AppendChild(xmlDoc.CreateTextNode("false"));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("clipFileNumber");
            node.AppendChild(xmlDoc.CreateTextNode(m_clipFileNumber.ToString()));
            diveNode.AppendChild(node);

            // Clip Template ends

            // Still template start

            node = xmlDoc.CreateElement("stillTemplate");
            node.AppendChild(xmlDoc.CreateTextNode(m_stillTemplate));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("stillAddDate");
            if (m_stillAddDate)
                node.AppendChild(xmlDoc.CreateTextNode("true"));
            else
                node.AppendChild(xmlDoc.CreateTextNode("false"));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("stillAddTime");
            if (m_stillAddTime)
                node.AppendChild(xmlDoc.CreateTextNode("true"));
            else
                node.AppendChild(xmlDoc.CreateTextNode("false"));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("stillAddFileNo");
            if (m_stillAddFileNo)
                node.AppendChild(xmlDoc.CreateTextNode("true"));
            else
                node.AppendChild(xmlDoc.CreateTextNode("false"));
            diveNode.AppendChild(node);

            node = xmlDoc.CreateElement("stillFileNumber");
            node.AppendChild(xmlDoc.CreateTextNode(m_stillFileNumber.ToString()));
            diveNode.AppendChild(node);

            // Still template ends

            xmlDoc.Save(xmlFilename);

            return true;
        }
    }
}
