/**
 * @file tbl_anomalyList.cs
 * @brief File contains the class to read/write the configured anomalies in the project.
 *
 * @section DESCRIPTION
 *
 * The class to read and write the anomaly information to the databse and the 
 * configured database files.
 *
 */

using System;
using System.IO;
using System.Xml;

namespace SolveTix
{
    /**
     * @class tbl_anomalyList<br>
     * @brief The class to read and write the configured anomalies of a project or dive.
     */
    public class tbl_anomalyList
    {
        /// <summary>
        /// These three fields decide which files save writes. They are null until a load call sets
        /// them.
        /// </summary>
        private string is_projectBasePath;
        private string is_projectName;
        private string is_diveName;

        /// <summary>
        /// These are parallel arrays. Index i in each one describes the same anomaly, and only
        /// indices 0 to size-1 are valid.
        /// </summary>
        private string[] name;
        private string[] comment;
        private bool[] hasConfig;
        private int[] hash;
        private int[] hash2;
        private int size;

        /// <summary>
        /// Fixed capacity. add and both load overloads write at index size without checking it, so
        /// the 65th entry throws IndexOutOfRangeException.
        /// </summary>
        private int maxSize = 64;

        /**
        * @brief The basic constructor that will initalize all variables to 0 or string.empty.
        */
        public tbl_anomalyList()
        {
            name = new string[maxSize];
            comment = new string[maxSize];
            hasConfig = new bool[maxSize];
            hash = new int[maxSize];
            hash2 = new int[maxSize];
            is_projectBasePath = null;
            is_projectName = null;
            is_diveName = null;
            size = 0;
        }

        /**
        * @brief Loads all folders located in the project/system/anomalyList directory.
        * @return The number of folder fond.
        */
        public int load(string a_projectBasePath, string a_projectName)
        {
            is_projectBasePath = a_projectBasePath;
            is_projectName = a_projectName;
            // Sets dive mode off, so a later save only creates the folders and does not write
            // anomaly.dbf.
            is_diveName = null;
            size = 0;

            // Each subfolder of system/anomalyList is one anomaly type, and the folder name is its
            // name.
            string anomalyDir = a_projectBasePath + "/" + a_projectName +"/system/anomalyList";
            DirectoryInfo o_dirInfo = new DirectoryInfo(anomalyDir);

            if (o_dirInfo.Exists)
            {
                DirectoryInfo[] o_dirSubInfo = o_dirInfo.GetDirectories();

                foreach (DirectoryInfo subDir in o_dirSubInfo)
                {
                    // The comment and hash values at this index are reset, so nothing is left over
                    // from an earlier list.
                    name[size] = subDir.Name;
                    comment[size] = "";
                    hash[size] = 0;
                    hash2[size] = 0;

                    hasConfig[size] = false;

                    FileInfo[] o_fileInfo = subDir.GetFiles("anomaly.dbf");

                    // hasConfig is true only when the folder contains anomaly.dbf.
                    foreach (FileInfo file in o_fileInfo)
                    {
                        hasConfig[size] = true;
                    }

                    size++;
                }
            }

            return size;
        }
        /**
        * @brief Loads all anomaliesfrom the project that has been configured for a particular dive.
         * @param a_projectBasePath <b>Depracated</b>
         * @param a_projectName The name of the project the configured anomalies are saved in.
         * @param a_diveName The name of the dive that contains the saved anomalies.
         * @return Number of anomalies saved in the dive.
        */
        public int load(string a_projectBasePath, string a_projectName,string a_diveName)
        {
            // The list is cleared before the file is checked, so a missing or unreadable file
            // leaves the list empty.
            size = 0;

            is_projectName = a_projectName;
            is_projectBasePath= a_projectBasePath;
            is_diveName = a_diveName;
            // For example, base "C:\p", project "A" and dive "D1" give C:\p/A/dive/D1/anomaly.dbf.
            string xmlFilename = a_projectBasePath + "/" + a_projectName + "/dive/" + a_diveName + "/anomaly.dbf";

            if (System.IO.File.Exists(xmlFilename))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;

                try
                {
                    xmlDoc.Load(xmlFilename);
                }
                catch
                {
                    return size;
                }

                XmlNodeList anomalyElements = xmlDoc.GetElementsByTagName("Anomaly");

                for (int c = 0; c < anomalyElements.Count; c++)
                {
                    XmlAttributeCollection procattr = anomalyElements[c].Attributes;
                    XmlAttribute attr = procattr["name"];

                    // Every element starts from empty defaults, named by its name attribute when
                    // it has one; its child elements, which saveXML always writes, then set the
                    // name, comment and hasConfig.
                    name[size] = (attr != null) ? attr.Value.ToString() : "";
                    hasConfig[size] = false;
                    comment[size] = "";
                    hash[size] = 0;
                    hash2[size] = 0;
                    foreach (XmlNode pChild in anomalyElements[c].ChildNodes)
                    {
                        switch (pChild.Name)
                        {
                            case "name":
                                if (pChild.FirstChild == null)
                                    name[size] = "";
                                else
                                    name[size] = pChild.FirstChild.Value;
                                break;
                            case "comment":
                                if (pChild.FirstChild == null)
                                    comment[size] = "";
                                else
                                    comment[size] = pChild.FirstChild.Value;
                                break;
                            case "hasConfig":
                                if (pChild.FirstChild == null)
                                    hasConfig[size] = false;

                                else
                                    hasConfig[size] = Convert.ToBoolean(pChild.FirstChild.Value);
                                break;
                        }
                    }
                    size++;
                }

                return size;
            }
            return 0;
        }
        /**
         * @brief saves the current anomaly information including anomalies, to the is contained in the 
         * is_projectBasePath/is_projectName/dive/is_diveName to configured an name the anomalyList.dbf.
         */
        public void save()
        {
            // The folders are created first. The dive file is then written only when a dive was
            // loaded.
            saveSystem();
            saveXML();
        }
        /**
         * @brief saves the current anomaly information including anomalies, to the is contained in the 
         * is_projectBasePath/is_projectName/system/anomalyList to configured an name the anomalyList.dbf.
         */
        private void saveSystem()
        {
            string anomalyDir = is_projectBasePath + "/" + is_projectName + "/system/anomalyList/";

            for (int c = 0; c < size; c++)
            {
                // Names are used directly as folder names, so a name with path characters creates
                // nested or outside folders.
                string dirName = anomalyDir + name[c];

                if (!System.IO.Directory.Exists(dirName))
                    System.IO.Directory.CreateDirectory(dirName);
            }
        }
        /**
         * @brief saves the current anomaly information including anomalies, to the is contained in the 
         * is_projectBasePath/is_projectName/dive/is_diveName to configured an name the anomalyList.dbf.
         */
        private void saveXML()
        {
            XmlDocument xmlDoc;
            XmlNode docNode, anomalyListNode, anomalyNode, node;
            XmlAttribute attr;
            // Only a list loaded for a dive has a dive file to write.
            if (is_diveName != null)
            {
                string xmlFilename =is_projectBasePath 
                                    +"/" + is_projectName   //Project Name
                                    + "/dive/"          // folder to in dive dir.
                                    +is_diveName // Create a directory with the name of the dive
                                    + "/anomaly.dbf";

                // Keeps a single .old backup, as tbl_dive does.
                if (System.IO.File.Exists(xmlFilename))
                {
                    if (System.IO.File.Exists(xmlFilename + ".old"))
                        System.IO.File.Delete(xmlFilename + ".old");

                    System.IO.File.Move(xmlFilename, xmlFilename + ".old");
                }

                xmlDoc = new XmlDocument();
                docNode = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                xmlDoc.AppendChild(docNode);

                anomalyListNode = xmlDoc.CreateElement("AnomalyList");
                xmlDoc.AppendChild(anomalyListNode);

                for (int c = 0; c < size; c++)
                {
                    anomalyNode = xmlDoc.CreateElement("Anomaly");

                    // The name is written both as an attribute and as an element. The loader reads
                    // the attribute first.
                    attr = xmlDoc.CreateAttribute("name");
                    attr.Value = name[c];
                    anomalyNode.Attributes.Append(attr);

                    anomalyListNode.AppendChild(anomalyNode);

                    node = xmlDoc.CreateElement("name");
                    node.AppendChild(xmlDoc.CreateTextNode(name[c]));
                    anomalyNode.AppendChild(node);

                    node = xmlDoc.CreateElement("comment");
                    // comment[c] can be null for entries from add or the folder scan, so the text
                    // node is empty.
                    node.AppendChild(xmlDoc.CreateTextNode(comment[c]));
                    anomalyNode.AppendChild(node);

                    node = xmlDoc.CreateElement("hasConfig");
                    if(hasConfig[c])
                        node.AppendChild(xmlDoc.CreateTextNode("true"));
                    else
                        node.AppendChild(xmlDoc.CreateTextNode("false"));

                    anomalyNode.AppendChild(node);
                }

                xmlDoc.Save(xmlFilename);
            }

        }

        /**
        * @brief Adds an anomaly to the list and the database on saving.
        * @param a_name The name to be used for anomaly and save to the database.
        * @return Index of the added anomaly.
        */
        public int add(string a_name)
        {
            // Duplicate names are not rejected, and getIndexFromName returns only the first match.
            int ret = size;
            name[ret] = a_name;
            // The comment and hash values at this index are cleared, so they hold nothing from
            // an earlier entry.
            comment[ret] = "";
            hash[ret] = 0;
            hash2[ret] = 0;
            hasConfig[ret] = false;
            size++;
            return ret;
        }
        /**
        * @brief Removes an anomaly from the list and the database on saving.
        * @param a_name The name to to be removed.
        * @return ~False: If the anomaly was not found.
        */
        public bool remove(string a_name)
        {
            for (int c = 0; c < size; c++)
            {
                if (name[c] == a_name)
                {
                    // Every entry after the match is moved down one place. c moves along with d,
                    // so the outer loop ends after return.
                    int d = c + 1;
                    while (d < size)
                    {
                        name[c] = name[d];
                        comment[c] = comment[d];
                        hash[c] = hash[d];
                        hash2[c] = hash2[d];
                        hasConfig[c] = hasConfig[d];
                        d++;
                        c++;
                    }

                    // The last slot keeps its old values, but it is outside size.
                    size--;
                    if (is_diveName == null)
                    {
                        // Remove the folder of the anomaly files
                        DirectoryInfo dirInfo = new DirectoryInfo(is_projectBasePath + "/" + is_projectName + "/system/anomalyList/" + a_name);
                        if (dirInfo.Exists)
                        {
                            dirInfo.Delete(true);
                        }
                    }

                    return true;
                }
            }

            return false;
        }
        /**
         * @brief Gets the number of anomalies currently loaded.
         * @return Number of Anomalies Loaded
         */
        public int getSize()
        {
            return size;
        }

        /** @brief Finds the index of a the anomaly anomaly
         * @param a_name Description for the variable a_name.
         * @return Returns the index of the anomaly
         */
        public int getIndexFromName(string a_name)
        {
            for (int c = 0; c < size; c++)
            {
                // Exact, case-sensitive string match.
                if (name[c] == a_name)
                    return c;
            }

            return -1;
        }
        /**
        * @brief To set the primary hash the anomaly.
        * @param a_hash The value of the hash is converted to base 36.
        * @return
        */
        public bool setHash(int a_index, int a_hash)
        {
            // An index outside 0 to size-1 returns false and nothing is changed.
            if (a_index >= 0 && a_index < size)
            {
                hash[a_index] = a_hash;
                return true;
            }
            return false;
        }
        /**
        * @brief To set the secondary hash the anomaly.
        * @param a_hash The value of the hash is converted to base 36.
        * @return
        */
        public bool setAltHash(int a_index, int a_hash)
        {
            if (a_index >= 0 && a_index < size)
            {
                hash2[a_index] = a_hash;
                return true;
            }
            return false;
        }
        /**
        * @brief Gets the name from the anomaly.
        * @param a_index Description for the variable a_name.
        * @return The anoamlies name.
        */
        public string getName(int a_index)
        {
            if (a_index >= 0 && a_index < size)
                return name[a_index];
            else
                throw new ArgumentOutOfRangeException();
        }
        /**
         * @brief Gets the anomalies name from it's hash.
         * @param a_hash a_hash The value of the hash is converted to base 36.
         * @return The visible name the anoamly.
         */
        public string getNameFromHash(int a_hash)
        {
            // The primary and secondary hash are checked together for each entry, so the first
            // entry matching either one wins. Unset hashes are 0, so looking up 0 matches the
            // first entry whose hash was never set.
            for (int c = 0; c < size; c++)
            {
                if (hash[c] == a_hash)
                    return name[c];
                if (hash2[c] == a_hash)
                    return name[c];
            }
            // An empty string means no entry matched.
            return "";
        }
        /**
         * @brief gets the information on the anomaly from is index in the list.
         * @param a_index Index in anomaly list. 
         * @param a_name  The visible name of the anomaly.
         * @param a_hash The value of the hash is converted to base 36.
         * @return  True: If the anomaly has a configure form.
         */
        public bool getInfo(int a_index,out string a_name,out int a_hash)
        {
            // An invalid index throws instead of returning false, because false here means the
            // anomaly has no config form.
            if (a_index >= 0 && a_index < size)
            {
                a_hash = hash[a_index];
                a_name = name[a_index];
                return hasConfig[a_index] ;
            }

            throw new ArgumentOutOfRangeException();
        }
        /**
        * @brief Test if an anomaly has a form.
        * @param a_index Index in anomaly list. 
        * @return Returns true if the form is available.
        */
        public bool getHasConfig(int a_index)
        {
            if (a_index >= 0 && a_index < size)
                return hasConfig[a_index];

            throw new ArgumentOutOfRangeException();
        }

    }
}
