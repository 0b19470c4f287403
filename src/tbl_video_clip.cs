/*
 * Keeps the video clips of one dive in parallel fixed-size arrays, together with a current clip
 * index and a timecode within that clip. load fills the table by scanning the dive's clips
 * directory, and loadFromXML fills it by reading clip.dbf. Both remember the base path, project
 * and dive, which save needs later to write clip.dbf back. Recording code appends entries with
 * addRecording, fixes their duration and size with closeRecording, and can move the current
 * position with the setCurrent methods. getDuration, getName and getInfo throw
 * ArgumentOutOfRangeException for indexes outside 0 to size-1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace SolveTix
{
    public class tbl_video_clip
    {
        /// <summary>
        /// Set by load or loadFromXML. saveXML writes nothing while the dive name is still null.
        /// </summary>
        private string is_projectBasePath = null;
        private string is_projectName = null;
        private string is_diveName = null;

        /// <summary>
        /// The five arrays are parallel: index i in each describes the same clip, and only indexes
        /// below size are in use.
        /// </summary>
        private string[] name;
        private double[] duration;
        private long[] recSize;
        private string[] recDate;
        /// <summary>
        /// Set only through setHash. An Item read from XML with a name attribute gets hash 0,
        /// because the file does not store it.
        /// </summary>
        private int[] hash;

        private int size = 0;

        /// <summary>
        /// The arrays are allocated with this length in the constructor. Appending beyond it makes
        /// the array write throw IndexOutOfRangeException.
        /// </summary>
        private int maxSize = 2000;

        /// <summary>
        /// Timecode within the current clip. Only setCurrent, setCurrentTC, setCurrentIndex and
        /// addRecording change it; loading leaves it as it was.
        /// </summary>
        private double id_currentTC = 0;
        private int ii_currentFileID = 0;

        public tbl_video_clip()
        {
            name = new string[maxSize];
            duration = new double[maxSize];
            recDate = new string[maxSize];
            recSize = new long[maxSize];
            hash = new int[maxSize];

            is_projectBasePath = null;
            is_projectName = null;
            is_diveName = null;
            size = 0;
        }

        /// <summary>
        /// Replaces the table with the .mpg, .avi and .mp4 files found in
        /// base/project/dive/name/clips and returns how many were found. If the directory is
        /// missing, the table is left empty.
        /// </summary>
        public int load(string a_projectBasePath, string a_projectName, string a_diveName)
        {
            string dirName;
            // Starts at the file-time epoch, so the first matching file always counts as newer.
            DateTime newestDate = DateTime.FromFileTimeUtc(0);

            is_projectBasePath = a_projectBasePath;
            is_projectName = a_projectName;
            is_diveName = a_diveName;

            size = 0;
            dirName = a_projectBasePath + "/" + a_projectName + "/dive/" + a_diveName + "/clips";

            DirectoryInfo d = new DirectoryInfo(dirName);
            if (d.Exists)
            {
                FileInfo[] Files = d.GetFiles(); //Getting all Files
                CompareFileByDate fileSorter = new CompareFileByDate();
                // Sorts in ascending creation time, so with distinct times the newest file gets
                // the highest index.
                Array.Sort(Files, fileSorter);
                ii_currentFileID = 0;
                foreach (FileInfo file in Files)
                {
                    // The string comparison is case-sensitive, so a file ending in ".MP4" is
                    // skipped.
                    if ((file.Extension == ".mpg") || (file.Extension == ".avi") || (file.Extension == ".mp4"))
                    {
                        name[size] = file.Name;
                        // Derives the duration from the byte length, for example 750000 bytes /
                        // 375000.0 = 2.0.
                        duration[size] = (file.Length / 375000.0);
                        recSize[size] = file.Length;
                        recDate[size] = file.CreationTime.ToString("yyyy/MM/dd HH:mm:ss");

                        // remember the newest file
                        if (file.CreationTime.CompareTo(newestDate) > 0)
                        {
                            // The strict greater-than keeps the first of several files that share
                            // the newest creation time.
                            ii_currentFileID = size;
                            newestDate = file.CreationTime;
                        }
                        size++;
                    }
                }
                // Index 0 here means the newest file was either the first one or the only one. In
                // both cases the last entry becomes current.
                if ((size > 0) && (ii_currentFileID == 0))
                {
                    ii_currentFileID = size - 1;
                }
                return size;
            }

            // Only reached when the directory does not exist, and then size is still 0.
            if (size > 0)
            {
                ii_currentFileID = size - 1;
            }
            else
            {
                ii_currentFileID = 0;
            }
            return size;
        }
        /// <summary>
        /// Replaces the table with the Item elements of clip.dbf and returns their count. It
        /// returns 0 if the file is missing or cannot be parsed.
        /// </summary>
        public int loadFromXML(string a_projectBasePath, string a_projectName, string a_diveName)
        {
            size = 0;
            is_projectName = a_projectName;
            is_projectBasePath = a_projectBasePath;
            is_diveName = a_diveName;

            string fileName;

            fileName = a_projectBasePath + "/" + a_projectName + "/dive/" + a_diveName + "/clip.dbf";

            if (File.Exists(fileName))
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

                try
                {
                    doc.Load(fileName);
                }
                catch
                {
                    // On a parse failure the table is left empty, but the current index keeps its
                    // previous value.
                    return 0;
                }
                XmlNodeList list = doc.GetElementsByTagName("Item");

                for (int i = 0; i < list.Count; i++)
                {
                    XmlAttributeCollection AttColl = list[i].Attributes;
                    // An Item without a name attribute still becomes an entry, filled only from
                    // its child elements.
                    XmlAttribute at = AttColl["name"];

                    // The name attribute sets the name and clears the hash; the child elements,
                    // which saveXML always writes, then fill the duration, size and date.
                    if (at != null)
                    {
                        name[size] = at.Value.ToString();
                        hash[size] = 0;
                    }

                    foreach (XmlNode node in list[i].ChildNodes)
                    {
                        string Type = node.Name;
                        switch (Type)
                        {
                            case "name":
                                if (node.FirstChild == null) name[size] = "";
                                else name[size] = node.FirstChild.Value;
                                break;
                            case "duration":
                                if (node.FirstChild == null) duration[size] = 0;
                                else duration[size] = Convert.ToDouble(node.FirstChild.Value);
                                break;
                            case "startTime":
                                if (node.FirstChild == null) recDate[size] = "";
                                else recDate[size] = node.FirstChild.Value;
                                break;
                            case "size":
                                if (node.FirstChild == null) recSize[size] = 0;
                                else recSize[size] = Convert.ToInt64(node.FirstChild.Value);
                                break;
                        }
                    }
                    // The counter is incremented for every Item, even one with no recognised
                    // content.
                    size++;

                }
                if (size > 0)
                {
                    ii_currentFileID = size - 1;
                }
                else
                {
                    ii_currentFileID = 0;
                }
                return size;
            }

            if (size > 0)
            {
                ii_currentFileID = size - 1;
            }
            else
            {
                ii_currentFileID = 0;
            }
            return 0;
        }
        public void save()
        {
            saveXML();
        }

        private void saveXML()
        {
            // Nothing is written until a load call has set the dive name.
            if (is_diveName != null)
            {

                String fileName;
                XmlDocument xmlDoc;
                XmlNode rootNode, newnode, newnode1;
                XmlAttribute at;
                int i;

                fileName = is_projectBasePath + "/" + is_projectName + "/dive/" + is_diveName + "/clip.dbf";

                // The previous clip.dbf is kept as clip.dbf.old, and any earlier .old file is
                // deleted first. A crash before Save therefore still leaves the previous data in
                // place.
                if (File.Exists(fileName))
                {
                    if (File.Exists(fileName + ".old"))
                    {
                        File.Delete(fileName + ".old");
                    }
                    File.Move(fileName, fileName + ".old");
                }

                xmlDoc = new XmlDocument();
                XmlNode docNode = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                xmlDoc.AppendChild(docNode);

                rootNode = xmlDoc.CreateElement("VideoList");
                xmlDoc.AppendChild(rootNode);
                for (i = 0; i < size; i++)
                {
                    // Every Item carries both the name attribute and child elements; on reload the
                    // attribute is read first, then the child values.
                    newnode = xmlDoc.CreateElement("Item");
                    at = xmlDoc.CreateAttribute("name");
                    at.Value = name[i];
                    newnode.Attributes.Append(at);
                    rootNode.AppendChild(newnode);

                    newnode1 = xmlDoc.CreateElement("name");
                    newnode1.AppendChild(xmlDoc.CreateTextNode(name[i]));
                    newnode.AppendChild(newnode1);

                    newnode1 = xmlDoc.CreateElement("startTime");
                    newnode1.AppendChild(xmlDoc.CreateTextNode(recDate[i]));
                    newnode.AppendChild(newnode1);

                    newnode1 = xmlDoc.CreateElement("duration");
                    newnode1.AppendChild(xmlDoc.CreateTextNode(duration[i].ToString()));
                    newnode.AppendChild(newnode1);

                    newnode1 = xmlDoc.CreateElement("size");
                    newnode1.AppendChild(xmlDoc.CreateTextNode(recSize[i].ToString()));
                    newnode.AppendChild(newnode1);
                }
                xmlDoc.Save(fileName);
            }
        }

        /// <summary>
        /// Appends a name only and returns its index. The other arrays at that slot keep whatever
        /// they held before.
        /// </summary>
        public int add(string a_name)
        {
            int id = size;
            name[id] = a_name;
            size++;
            return id;
        }

        /// <summary>
        /// Appends a complete entry. When a_makeCurrent is true, the new entry becomes current and
        /// its duration is taken as the current timecode.
        /// </summary>
        public int addRecording(string a_filename, string a_startDate, long a_filesize, double a_durationSecs, bool a_makeCurrent)
        {
            int id = size;
            name[id] = a_filename;
            duration[id] = a_durationSecs;
            recDate[id] = a_startDate;
            recSize[id] = a_filesize;
            if (a_makeCurrent)
            {
                ii_currentFileID = id;
                id_currentTC = a_durationSecs;
            }
            size++;
            return id;
        }

        /// <summary>
        /// Indexes outside 0 to size-1 are ignored. When the named file exists, its real length
        /// replaces the stored size.
        /// </summary>
        public void closeRecording(int index, double a_durationSecs)
        {
            if ((index >= 0) && (index < size))
            {
                duration[index] = a_durationSecs;
                // The stored name is used as a path, so a bare file name is looked up relative to
                // the working directory.
                if (File.Exists(name[index]))
                {
                    System.IO.FileInfo fi1 = new System.IO.FileInfo(name[index]);
                    recSize[index] = fi1.Length;
                }
                else
                {
                    // Estimates the size from the duration with the factor that load uses in
                    // reverse, for example 2.0 s * 375000.0 = 750000.
                    recSize[index] = (long)(a_durationSecs * 375000.0);
                }
            }
        }


        /// <summary>
        /// Removes the first clip with this name by shifting later entries down one place. The
        /// current index follows its clip, and removing the current one makes the one before it
        /// current.
        /// </summary>
        public bool remove(string a_name)
        {
            for (int i = 0; i < size; i++)
            {
                if (name[i] == a_name)
                {
                    // For example, with current index 2, removing index 1 gives current 1, which
                    // is the same clip. With current index 0, removing index 0 leaves it at 0.
                    if (ii_currentFileID >= i && ii_currentFileID > 0) ii_currentFileID--;
                    int j = i + 1;
                    while (j < size)
                    {
                        name[i] = name[j];
                        hash[i] = hash[j];
                        duration[i] = duration[j];
                        recSize[i] = recSize[j];
                        recDate[i] = recDate[j];
                        // i and j advance together, so every entry after the removed one moves
                        // down by one. The return right after makes reusing i harmless.
                        j++; i++;
                    }
                    size--;
                    return true;
                }
            }
            return false;
        }

        public int getSize()
        {
            return size;
        }

        public string getDuration(int a_index)
        {
            if ((a_index >= 0) && (a_index < size))
            {
                // The stored duration in seconds is passed to tc2string for formatting.
                return PelnoVo.zenmerexTools.tc2string(duration[a_index]);
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        public bool setHash(int a_index, int a_hash)
        {
            if ((a_index >= 0) && (a_index < size))
            {
                hash[a_index] = a_hash;
                return true;
            }

            return false;
        }

        public int setCurrent(string a_recordFile, double a_recordTC)
        {
            // getIndexFromName returns 0 for an unknown name, so the first clip becomes current.
            int id = getIndexFromName(a_recordFile);
            ii_currentFileID = id;
            id_currentTC = a_recordTC;
            return id;
        }

        public bool setCurrentIndex(int a_index)
        {
            // Only the upper bound is checked. Selecting a clip this way resets the timecode to 0.
            if (a_index >= size) return false;
            ii_currentFileID = a_index;
            id_currentTC = 0;
            return true;
        }

        /// <summary>
        /// Changes only the timecode and returns the index it refers to.
        /// </summary>
        public int setCurrentTC(double a_recordTC)
        {
            id_currentTC = a_recordTC;
            return ii_currentFileID;
        }

        public int setCurrentFile(string a_recordFile)
        {
            int id = getIndexFromName(a_recordFile);
            ii_currentFileID = id;
            return id;
        }

        public bool getCurrent(out string a_recordFile, out double a_recordTC)
        {
            // The index is not checked against size. With no clips this reads slot 0, which is
            // null after construction.
            a_recordFile = name[ii_currentFileID];
            a_recordTC = id_currentTC;
            return true;
        }
        public bool getCurrent(out string a_recordFile, out string a_recordTC)
        {
            a_recordFile = name[ii_currentFileID];
            a_recordTC = PelnoVo.zenmerexTools.tc2string(id_currentTC);
            return true;
        }
        public int getCurrentIndex()
        {
            return ii_currentFileID;
        }

        public string getName(int a_index)
        {
            if ((a_index >= 0) && (a_index < size))
            {
                return name[a_index];
            }
            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Returns the first clip whose hash matches, or "" if none does. Because 0 is the default
        /// and the value set when loading from XML, a query for 0 matches any clip without a set
        /// hash.
        /// </summary>
        public string getNameFromHash(int a_hash)
        {
            for (int i = 0; i < size; i++)
            {
                if (hash[i] == a_hash)
                {
                    return name[i];
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the first exact, case-sensitive match. The not-found result 0 cannot be told
        /// apart from a match on the first clip.
        /// </summary>
        public int getIndexFromName(string a_file)
        {
            for (int i = 0; i < size; i++)
            {
                if (name[i] == a_file)
                {
                    return i;
                }
            }
            return 0;
        }

        public bool getInfo(int a_index, out string a_name, out int a_hash)
        {
            if ((a_index >= 0) && (a_index < size))
            {
                a_hash = hash[a_index];
                a_name = name[a_index];
                return true;
            }
            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Lets Array.Sort in load order FileInfo objects by creation time, oldest first.
        /// </summary>
        private class CompareFileByDate : System.Collections.IComparer
        {
            int System.Collections.IComparer.Compare(Object a, Object b)
            {
                return DateTime.Compare(((FileInfo)a).CreationTime, ((FileInfo)b).CreationTime);
            }
        }
    }
}
