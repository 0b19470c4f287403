/*
 * Holds a list of up to 64 locations as parallel arrays of name, config flag, comment and two hash
 * values, all indexed 0 to size-1. It works in one of two modes set by the last load call: the
 * project-wide list, built from the subfolders of <root>/<project>/system/locationList, or a
 * dive's list, read from dive/<dive>/location.dbf. is_diveName being null marks the project-wide
 * mode. add and remove keep the arrays packed and, in project-wide mode, create or delete the
 * matching folder. save writes the entries as XML to the mode's location.dbf after moving the
 * previous file to .old, and the lookup methods search by index, name or hash.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace SolveTix
{
    public class tbl_locationList
    {
        private string is_projectBasePath;     // where the projects are stored
        private string is_projectName;         // the name of the current project
        private string is_diveName;            // the name of the current dive or null if general list
        /// <summary>
        /// Slots at index size and beyond are not part of the list; remove leaves stale copies
        /// there.
        /// </summary>
        private string[] locationName;
        private bool[] locationHasConfig;
        private int[] hash;
        private int[] hash2;
        private string[] locationComment;
        private int size;
        /// <summary>
        /// Capacity is fixed when the constructor allocates the arrays; add and both load methods
        /// write at index size with no bound check, so a 65th entry throws
        /// IndexOutOfRangeException.
        /// </summary>
        private int maxSize = 64;

        public tbl_locationList()
        {
            is_projectBasePath = null;
            is_projectName = null;
            is_diveName = null;
            locationName = new string[maxSize];
            locationHasConfig = new bool[maxSize];
            hash = new int[maxSize];
            hash2 = new int[maxSize];
            locationComment = new string[maxSize];
            size = 0;
        }

        public void save()
        {
            // The file written follows the mode of the last load: a dive's list goes back to its
            // dive file, the project-wide list to system/locationList/location.dbf.
            saveSystem();
            saveXML();
        }
        public int load( string a_projectBasePath, string a_projectName )
        {
            is_projectName = a_projectName;
            is_projectBasePath = a_projectBasePath;
            is_diveName = null;
            // The count restarts at 0 and entries are written from index 0, one per subfolder, in
            // the order GetDirectories returns them; a missing locationList folder yields an empty
            // list and a return of 0.
            size = 0;
            string toppath = a_projectBasePath + "/" + a_projectName + "/system/locationList";

            DirectoryInfo di = new DirectoryInfo(toppath);
            if (di.Exists)
            {
                // Get the list of location directories themselves
                DirectoryInfo[] directories = di.GetDirectories();
                foreach (DirectoryInfo directory in directories)
                {
                    // An empty location directory will return true because the directory exists.
                    // So, I had to write code here to determine if the location folder was truly
                    // empty, I do it by setting the hasConfig flag in the table to false and then
                    // look on the disk for the location.dbf file.  If it exists then set the flag.

                    locationName[size] = directory.Name;
                    locationHasConfig[size] = false;
                    // Any file matched by this name sets the flag; a folder without it stays
                    // false.
                    FileInfo[] fi = directory.GetFiles("location.dbf");
                    foreach (FileInfo f in fi)
                    {
                        locationHasConfig[size] = true;
                    }
                    size++;

                }
            }
            return size;
        }
        public int load( string a_projectBasePath, string a_projectName, string a_diveName )
        {
            // The list is emptied first, so a missing or unparsable dive file leaves zero entries
            // and returns 0, and the mode switches to this dive either way.
            size = 0;
            is_projectName = a_projectName;
            is_projectBasePath = a_projectBasePath;
            is_diveName = a_diveName;
            string xmlfilename = a_projectBasePath + "/" + a_projectName + "/dive/" + a_diveName + "/location.dbf";
			if( File.Exists( xmlfilename))
			{
				XmlDocument xmlDoc = new XmlDocument();

				try
				{
					xmlDoc.Load(xmlfilename);
				}
				catch
				{
					return 0;
				}
				// Each Location element anywhere in the document becomes one entry, in document
				// order.
				XmlNodeList nodeListLocations = xmlDoc.GetElementsByTagName("Location");
				for (int outer_index = 0; outer_index < nodeListLocations.Count; outer_index++)
				{
					XmlAttributeCollection attrLocation = nodeListLocations[outer_index].Attributes;
					XmlAttribute attrLocationName = attrLocation["name"];
					// Every element starts from empty defaults, named by its name attribute when it
					// has one; its child elements, which saveXML always writes, then set the name,
					// comment and hasConfig.
					locationName[size] = (attrLocationName != null) ? attrLocationName.Value.ToString() : "";
					locationHasConfig[size] = false;
					hash[size] = 0;
					hash2[size] = 0;
					locationComment[size] = "";
					foreach (XmlNode subNode in nodeListLocations[outer_index].ChildNodes)
					{
						switch (subNode.Name)
						{
							case "name":
								if (subNode.FirstChild == null)
								{
									locationName[size] = "";
								}
								else
								{
									locationName[size] = subNode.FirstChild.Value;
								}
								break;
							case "comment":
								if (subNode.FirstChild == null)
								{
									locationComment[size] = "";
								}
								else
								{
									locationComment[size] = subNode.FirstChild.Value;
								}
								break;
							case "hasConfig":
								if (subNode.FirstChild == null)
								{
									locationHasConfig[size] = false;
								}
								else
								{
									// Convert.ToBoolean accepts true or false in any letter case;
									// any other text throws FormatException, which is not caught
									// here and leaves load with the entries read so far.
									locationHasConfig[size] = Convert.ToBoolean( subNode.FirstChild.Value );
								}
								break;
							default:
								break;
						}
					}
					size++;
				}
				return size;
			}
			else
			{
				return 0;
			}
        }
        private void saveSystem()
        {

        }
        private void saveXML()
        {
            string xmlfilename;
            // A dive name selects the dive's file; otherwise the project-wide file is written.
            // Both branches build the same LocationList layout, each Location carrying a name
            // attribute plus name, comment and hasConfig children, which is what the dive load
            // reads back.
            if (is_diveName != null)
            {
                xmlfilename = is_projectBasePath + "/" + is_projectName + "/dive/" + is_diveName + "/location.dbf";

                // rename the old one
                if (File.Exists(xmlfilename))
                {
                    if (File.Exists(xmlfilename + ".old"))
                    {
                        File.Delete(xmlfilename + ".old");
                    }
                    // The current file becomes .old, replacing any earlier backup because
                    // File.Move fails on an existing target; file and save errors are not caught
                    // and reach the caller of save.
                    File.Move(xmlfilename, xmlfilename + ".old");
                }

                XmlDocument xmlDoc = new XmlDocument();
                XmlNode dec = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                xmlDoc.AppendChild(dec);
                XmlNode locationList = xmlDoc.CreateElement("LocationList");
                xmlDoc.AppendChild(locationList);
                XmlNode locationNode;
                XmlAttribute nodeAttr;
                XmlNode nameNode;
                for (int index = 0; index < size; index++)
                {
                    locationNode = xmlDoc.CreateElement("Location");
                    nodeAttr = xmlDoc.CreateAttribute("name");
                    nodeAttr.Value = locationName[index];
                    locationNode.Attributes.Append(nodeAttr);
                    locationList.AppendChild(locationNode);
                    nameNode = xmlDoc.CreateElement("name");
                    nameNode.AppendChild(xmlDoc.CreateTextNode(locationName[index]));
                    locationNode.AppendChild(nameNode);
                    nameNode = xmlDoc.CreateElement("comment");
                    nameNode.AppendChild(xmlDoc.CreateTextNode(locationComment[index]));
                    locationNode.AppendChild(nameNode);
                    nameNode = xmlDoc.CreateElement("hasConfig");
                    if (locationHasConfig[index])
                    {
                        // Written in lower case; the loader's Convert.ToBoolean reads it back
                        // either way.
                        nameNode.AppendChild(xmlDoc.CreateTextNode("true"));
                    }
                    else
                    {
                        nameNode.AppendChild(xmlDoc.CreateTextNode("false"));
                    }
                    locationNode.AppendChild(nameNode);
                }
                xmlDoc.Save(xmlfilename);
            }
            else
            {
                // save the general location list
                string dirpoath = is_projectBasePath + "/" + is_projectName + "/system/locationList/";
                // The two-argument load lists the subfolders here and does not read this file.
                xmlfilename = dirpoath + "/location.dbf";
                // rename the old one
                if (File.Exists(xmlfilename))
                {
                    if (File.Exists(xmlfilename + ".old"))
                    {
                        File.Delete(xmlfilename + ".old");
                    }
                    File.Move(xmlfilename, xmlfilename + ".old");
                }

                XmlDocument xmlDoc = new XmlDocument();
                XmlNode dec = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                xmlDoc.AppendChild(dec);
                XmlNode locationList = xmlDoc.CreateElement("LocationList");
                xmlDoc.AppendChild(locationList);
                XmlNode locationNode;
                XmlAttribute nodeAttr;
                XmlNode nameNode;
                for (int index = 0; index < size; index++)
                {
                    locationNode = xmlDoc.CreateElement("Location");
                    nodeAttr = xmlDoc.CreateAttribute("name");
                    nodeAttr.Value = locationName[index];
                    locationNode.Attributes.Append(nodeAttr);
                    locationList.AppendChild(locationNode);
                    nameNode = xmlDoc.CreateElement("name");
                    nameNode.AppendChild(xmlDoc.CreateTextNode(locationName[index]));
                    locationNode.AppendChild(nameNode);
                    nameNode = xmlDoc.CreateElement("comment");
                    nameNode.AppendChild(xmlDoc.CreateTextNode(locationComment[index]));
                    locationNode.AppendChild(nameNode);
                    nameNode = xmlDoc.CreateElement("hasConfig");
                    if (locationHasConfig[index])
                    {
                        nameNode.AppendChild(xmlDoc.CreateTextNode("true"));
                    }
                    else
                    {
                        nameNode.AppendChild(xmlDoc.CreateTextNode("false"));
                    }
                    locationNode.AppendChild(nameNode);
                }
                xmlDoc.Save(xmlfilename);
            }
            return;
        }
        /// <summary>
        /// Appends without checking for a duplicate name and returns the new index. For the
        /// project-wide list it also creates the location's folder; dive lists touch no folders.
        /// </summary>
        public int add(string a_name)
        {
            // The new entry goes at index size with an empty comment, a false config flag and both
            // hashes 0.
            int ret = size;
            locationName[ret] = a_name;
            hash[ret] = 0;
            hash2[ret] = 0;
            locationComment[ret] = "";
            locationHasConfig[ret] = false;
            if (is_diveName == null)
            {
                // Make the folder for the location files
                string path = is_projectBasePath + "/" + is_projectName + "/system/locationList/" + a_name;
                // CreateDirectory leaves an existing folder as it is, so adding a name whose
                // folder already exists does not throw.
                System.IO.Directory.CreateDirectory(path);
            }
            size++;
            return ret; 
        }
        public bool remove(string a_name)
        {
            // Names are compared with ==, so matching is exact and case-sensitive, and only the
            // first match is removed.
            for (int x = 0; x < size; x++)
            {
                if (locationName[x] == a_name)
                {
                    // found it, remove it
                    // Now shift up the rest of the records
                    int y = x+1;
                    // x and y advance together, so each later entry shifts down one slot: with
                    // size 4, removing index 1 copies 2 to 1 and 3 to 2, then size becomes 3.
                    while ( y < size )
                    {
                        locationName[x] = locationName[y];
                        hash[x] = hash[y];
                        hash2[x] = hash2[y];
                        locationHasConfig[x] = locationHasConfig[y];
                        locationComment[x] = locationComment[y];
                        y++;
                        x++;
                    }
                    size--;
                    if (is_diveName == null)
                    {
                        // Remove the folder of the location files
                        string path = is_projectBasePath + "/" + is_projectName + "/system/locationList/" + a_name;

                        // The folder is deleted only in project-wide mode and only after the entry
                        // has left the arrays; a missing folder is skipped.
                        DirectoryInfo dirInfo = new DirectoryInfo(path);
                        if (dirInfo.Exists)
                        {
                            // This will delete the directory and everything beneath it
                            dirInfo.Delete(true);
                        }
                    }
                    return true;
                }
            }
            return false;
        }
        public int getSize()
        {
            return size;
        }
        public bool setHash(int a_index, int a_hash)
        {
            // Out-of-range indexes report false instead of throwing, unlike getName, getInfo and
            // getHasConfig.
            if ((a_index >= 0) && (a_index < size))
            {
                hash[a_index] = a_hash;
                return true;
            }
            return false;
        }
        public bool setAltHash(int a_index, int a_hash)
        {
            if ((a_index >= 0) && (a_index < size))
            {
                hash2[a_index] = a_hash;
                return true;
            }
            return false;
        }
        public string getName(int a_index)
        {
            if ((a_index >= 0) && (a_index < size))
            {
                return locationName[a_index];
            }
            throw new System.ArgumentOutOfRangeException();
        }
        public int getIndexFromName(string a_name)
        {
            // Returns the first matching index, or -1 when the name is absent.
            for (int x = 0; x < size; x++)
            {
                if (locationName[x] == a_name)
                {
                    return (x);
                }
            }
            return -1;
        }
        public string getNameFromHash(int a_hash)
        {
            // Each entry is checked on both hashes before moving on, so the earliest entry
            // matching either wins, and "" means no match. Since add and the dive load set both
            // hashes to 0, looking up 0 returns the first entry whose hashes were never set.
            for (int x = 0; x < size; x++)
            {
                if (hash[x] == a_hash)
                {
                    return locationName[x];
                }
                if (hash2[x] == a_hash)
                {
                    return locationName[x];
                }
            }
            return "";
        }
        /// <summary>
        /// The config flag is the return value; name and primary hash come back through the out
        /// parameters, and the alternate hash is not returned.
        /// </summary>
        public bool getInfo(int a_index, out string a_name, out int a_hash)
        {
            if ((a_index >= 0) && (a_index < size))
            {
                a_hash = hash[a_index];
                a_name = locationName[a_index];
                return locationHasConfig[a_index];
            }
            throw new System.ArgumentOutOfRangeException();
        }
        public bool getHasConfig(int a_index)
        {
            if ((a_index >= 0) && (a_index < size))
            {
                return locationHasConfig[a_index];
            }
            throw new System.ArgumentOutOfRangeException();
        }
    }
}
