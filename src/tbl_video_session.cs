/*
 * Holds the video recordings of one dive in parallel arrays of name, duration, size, start-date
 * text and hash, plus a current recording index and timecode. The list is filled either by
 * scanning the dive's video folder (load) or by reading the video.dbf XML database (loadFromXML),
 * and save writes it back to that database only after one of the loaders has recorded the project
 * and dive. addRecording appends an entry and can make it current, and closeRecording later sets
 * its final duration and size. The setCurrent methods move the current position and getCurrent
 * reads it back.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using PelnoVo;

namespace SolveTix
{
    public class tbl_video_session 
    {
        string is_projectBasePath;
        string is_projectName;
        string is_diveName;

        string []name;
        double []duration;
        long []recSize;
        string []recDate;
        int []hash;

        int size;

        /// <summary>
        /// Capacity is fixed at 5000 entries; add, addRecording, load and loadFromXML write at
        /// index size, so one entry past that throws IndexOutOfRangeException.
        /// </summary>
        int maxSize = 5000;

        /// <summary>
        /// getCurrent reads the name at this index directly, so it has to be a valid slot when that
        /// is called.
        /// </summary>
        int ii_currentFileID;
        /// <summary>
        /// Kept in the same unit as the durations: addRecording copies the duration into it and
        /// setCurrentIndex resets it to 0.
        /// </summary>
        double id_currentTC;

        public tbl_video_session()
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

        public int load(string a_projectBasePath, string a_projectName, string a_diveName)
        { //*Assume the structure for the project files
            string filename;
            string fullname;
            // File time 0 acts as a marker earlier than any real creation time, so the first file
            // without a sidecar replaces it.
            DateTime bufferDate = DateTime.FromFileTimeUtc(0);

            is_projectBasePath = a_projectBasePath;
            is_projectName = a_projectName;
            is_diveName = a_diveName;
            size = 0;

            // Load all video files in the current project and add to the database
            string videoPath = a_projectBasePath + "/" + a_projectName + "/dive/" + a_diveName + "/video";
            DirectoryInfo dirInfo =  new DirectoryInfo(videoPath);
            if (dirInfo.Exists)
            {
                FileInfo[] fi = dirInfo.GetFiles();
                CompareFileByDate myComparer = new CompareFileByDate();

                // Sorts oldest first by creation time, so slot order follows recording order and
                // the last qualifying file is the newest.
                Array.Sort(fi, myComparer);

                ii_currentFileID = 0;

                foreach (FileInfo f in fi)
                {
                    // The extension test is case-sensitive, so a file ending in .MP4 is skipped.
                    if ((f.Extension == ".mpg") || (f.Extension == ".avi") || (f.Extension == ".mp4") || (f.Extension == ".pkt"))
                    {
                        filename = f.Name;
                        // The sidecar path is zenmerexTools.dirname of the full path, a backslash,
                        // a dot, the file name and .xml; for clip.mp4 the name part is
                        // .clip.mp4.xml.
                        fullname = zenmerexTools.dirname(f.FullName) + @"\." + filename + ".xml";
                        hash[size] = 0;
                        // Both branches store the same fields; the difference is that only files
                        // without a sidecar compete to become current.
                        if (File.Exists(fullname))
                        {
						    name[size] = f.Name;
                            // Duration is estimated from the size alone at 375000 bytes per unit,
                            // so a 7,500,000-byte file gives 20.0; closeRecording uses the same
                            // factor the other way.
                            duration[size] = f.Length / 375000d;
                            recSize[size] = f.Length;
                            recDate[size] = f.CreationTime.ToString("yyyy/MM/dd HH:mm:ss");
                        }
                        else
                        {
                            name[size] = f.Name;
					        duration[size] = f.Length / 375000d;
                            recSize[size] = f.Length;
                            recDate[size] = f.CreationTime.ToString("yyyy/MM/dd HH:mm:ss");
                            // Strictly greater means a tie keeps the earlier slot; with the
                            // oldest-first sort this settles on the newest file lacking a sidecar.
                            if (f.CreationTime.CompareTo(bufferDate) > 0)
                            {
                                bufferDate = f.CreationTime;
                                ii_currentFileID = size;
                            }
                        }
                        size++;
                    }
                    
                }
                // When no file was chosen, bufferDate is still at file time 0 and current falls
                // to the newest file.
                if ((size > 0) && (bufferDate == DateTime.FromFileTimeUtc(0)))
                {
                    ii_currentFileID = size - 1;
                }

            }
            else
            {
                // size was set to 0 above, so a missing folder sets current to 0 and load returns
                // 0.
                if (size > 0)
                {
                    ii_currentFileID = size - 1;
                }
                else
                {
                    ii_currentFileID = 0;
                }
 
            }

            return size;
        }

        /// <summary>
        /// Clears the count first so the two-argument call appends from slot 0 and replaces the
        /// whole list, and records project and dive so save can rebuild the path.
        /// </summary>
        public int loadFromXML(string a_projectBasePath, string a_projectName, string a_diveName) 
        { 
            size = 0;
            is_projectName = a_projectName;
            is_projectBasePath = a_projectBasePath;
            is_diveName = a_diveName;

            string fileName = a_projectBasePath + "/" + a_projectName + "/dive/" + a_diveName + "/video.dbf";
            return loadFromXML(fileName, -1);
        }

        // If a_node < 0, clear and load all items in the XML file
        public int loadFromXML(string a_filename, int a_node)
        { //assume the path structure follows the DVR project path spec.


            string fileName=a_filename;

            // Check if video database son exists
            if (File.Exists(fileName))
            { 
                int j;

                XmlDocument doc = new XmlDocument();
                // With no resolver set, external resources such as a DTD are not fetched while
                // loading.
                doc.XmlResolver = null;
                try
                {
                    doc.Load(fileName);
                }
                catch
                {
                    // Any load or parse failure returns 0 and leaves size and current as they
                    // were.
                    return 0;
                }

                XmlNodeList elemList = doc.GetElementsByTagName("Item");

                // Sort out if updating whole table or single index
                if (a_node < 0)
                {
                    j = size;
                }
                else
                {
                    j = a_node;
                }

                // Load all Items
                for (int i = 0; i < elemList.Count; i++)
                {
                    // Item node
                    XmlAttributeCollection attrCollection = elemList[i].Attributes;
                    // The name attribute sets the name and clears the hash, and a child name
                    // element, when present, overrides it; fields missing from an Item keep
                    // whatever the slot already held.
                    XmlAttribute itemName = attrCollection["name"];

                    if (itemName != null)
                    {
                        name[j] = itemName.Value.ToString();
                        hash[j] = 0;
                    }

                    // Item fields
                    foreach (XmlNode child in elemList[i].ChildNodes)
                    {
                        switch (child.Name)
                        {
                            case "name":
                                if (child.FirstChild != null)
                                {
                                    name[j] = child.FirstChild.Value;
                                }
                                break;
                            case "duration":
                                if (child.FirstChild != null)
                                {
                                    duration[j] = Convert.ToDouble(child.FirstChild.Value);
                                }
                                break;
                            case "startTime":
                                if (child.FirstChild != null)
                                {
                                    recDate[j] = child.FirstChild.Value;
                                }
                                break;
                            case "size":
                                if (child.FirstChild != null)
                                {
                                    // Read as a long, as saveXML writes it.
                                    recSize[j] = Convert.ToInt64(child.FirstChild.Value); 
                                }
                                break;
                        }

                    }
                    // if single node only last update required
                    if (a_node >= 0)
                    {
                        // Single-node mode stops here before size is incremented, so that path
                        // never changes the count.
                        break;
                    }
                    size++;
                    j = size;
                }

                // After a full load the last entry becomes current; a single-node update leaves
                // current alone.
                if (a_node < 0)
                {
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
                else
                {
                    return size;
                }

            }
            else
            {
                // A missing file with a negative node sets current as for an empty load and
                // returns 0; with a node it returns the unchanged size.
                if (a_node < 0)
                {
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
                else
                {
                    return size;
                }

            }

        }

        public void save()
        {
            saveXML();
        }

        // Save database as xml (* overwrites existing file!)
        private void saveXML()
        {
            // Does nothing until load or loadFromXML has set the dive name, since the path is
            // built from the stored project and dive.
            if (is_diveName != null)
            {
                string fullname = is_projectBasePath + "/" + is_projectName + "/dive/" + is_diveName + "/video.dbf";
                saveXML(fullname, -1);
            }
        }

        // Save single node to xml (if -ve all files saved)
        // uses array member indicies 
        private bool saveXML(string a_filename, int a_node) 
        {
            string fullname = a_filename;

            int i;
            int j;
            // A negative node writes every entry, a valid index writes just that entry, and an
            // index at or past size returns false without touching any file.
            if (a_node < 0)
            {
                i = 0;
                j = size;
            }
            else if (a_node < size)
            {
                i = a_node;
                j = a_node + 1;
            }
            else
            {
                return false;
            }

            if (is_diveName != null)
            {

                // Keeps one backup: an older .old is deleted first because File.Move throws when
                // the destination exists, then the current file is renamed to .old before the new
                // one is written.
                if (File.Exists(fullname))
                {
                    if (File.Exists(fullname + ".old"))
                    {
                        File.Delete(fullname + ".old");
                    }
                    File.Move(fullname, fullname + ".old");
                }

                XmlDocument doc = new XmlDocument();

                XmlNode declarationNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                doc.AppendChild(declarationNode);

                XmlNode root;
                root = doc.CreateElement("VideoList");
                doc.AppendChild(root);

                // A single-node save still replaces the whole file, leaving a list that holds only
                // that item.
                for (; i < j; i++)
                {
                    XmlNode item;
                    item = doc.CreateElement("Item");

                    XmlAttribute itemName;
                    itemName = doc.CreateAttribute("name");
                    // Each Item carries the name twice, as an attribute and as a child element;
                    // loadFromXML reads both and the element wins.
                    itemName.Value = name[i];
                    item.Attributes.Append(itemName);
                    root.AppendChild(item);

                    XmlNode field;

                    field = doc.CreateElement("name");
                    field.AppendChild(doc.CreateTextNode(name[i]));
                    item.AppendChild(field);
                   
                    field = doc.CreateElement("startTime");
                    field.AppendChild(doc.CreateTextNode(recDate[i]));
                    item.AppendChild(field);
                   
                    field = doc.CreateElement("duration");
                    field.AppendChild(doc.CreateTextNode(duration[i].ToString()));
                    item.AppendChild(field);
                    
                    field = doc.CreateElement("size");
                    field.AppendChild(doc.CreateTextNode(recSize[i].ToString()));
                    item.AppendChild(field);
                   
                }
                doc.Save(fullname);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores only the name; duration, size, date and hash stay as the slot last held them.
        /// </summary>
        public int add(string a_name)
        {
            int i = size;
            name[i] = a_name;
            size++;
            return i;
        }

        /// <summary>
        /// The start date is stored as given, not reformatted, and the int size is widened into the
        /// long array; with a_makeCurrent the new entry becomes current and the timecode is set to
        /// the passed duration.
        /// </summary>
        public int addRecording(string a_filename, string a_startDate, int a_filesize, double a_durationSecs, bool a_makeCurrent)
        {
            int i = size;
            name[i] = a_filename;
            duration[i] = a_durationSecs;
            recDate[i] = a_startDate;
            recSize[i] = a_filesize;
            if (a_makeCurrent)
            {
                ii_currentFileID = i;
                id_currentTC = a_durationSecs;
            }
            size++;
            return i;
        }

        /// <summary>
        /// Out-of-range indices are ignored. When the stored name resolves to an existing file its
        /// real length is stored; otherwise the size is estimated as duration times 375000, so a
        /// duration of 10 gives 3,750,000.
        /// </summary>
        public void closeRecording(int index, double a_durationSecs)
        {
            if ((index >= 0) && (index < size))
            {
                duration[index] = a_durationSecs; 
                // File.Exists resolves a bare file name against the process working directory.
                if (File.Exists(name[index]))
                {
                    FileInfo fi = new FileInfo(name[index]);
                    recSize[index] = fi.Length;
                }
                else
                {
                    recSize[index] = (long)(a_durationSecs * 375000);
                }
            }
        }

        /// <summary>
        /// Removes the first matching name by moving every later entry down one slot; the current
        /// index follows its recording, and removing the current one makes the one before it
        /// current.
        /// </summary>
        public bool remove(string a_name)
        {
            for (int i = 0; i < size; i++)
            {
                if (this.name[i] == a_name)
                {
                    if (ii_currentFileID >= i && ii_currentFileID > 0) ii_currentFileID--;
                    int j = i + 1;
                    while (j < size)
                    {
                        this.name[i] = this.name[j];
                        this.hash[i] = this.hash[j];
                        this.duration[i] = this.duration[j];
                        this.recSize[i] = this.recSize[j];
                        this.recDate[i] = this.recDate[j];
                        j++;
                        i++;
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

        public bool setHash(int a_index, int a_hash)
        {
            if ((a_index >= 0) && (a_index < size))
            {
			    this.hash[a_index] = a_hash;
                return true;
            }
            return false;
        }

        /// <summary>
        /// An unknown file name maps to index 0 through getIndexFromName, so the first entry
        /// becomes current instead of the call failing.
        /// </summary>
        public int setCurrent(string a_recordFile, double a_recordTC )
        {
            int i = getIndexFromName(a_recordFile);
            ii_currentFileID = i;
            id_currentTC = a_recordTC;
            return i;
        }

        // Set the current record 
        public bool setCurrentIndex(int a_index)
        { 
            // Moving to another index resets the timecode to 0; an index at or past size returns
            // false and leaves both unchanged.
            if( a_index < size)
            {
                ii_currentFileID = a_index;
                id_currentTC = 0;
                return true;
            }
            else
            {
                return false;
            }
        }

        // Set the current timecode
        public int setCurrentTC(double a_recordTC)
        {
            // Changes only the timecode and returns the current index as it stands.
            id_currentTC = a_recordTC;
            return ii_currentFileID;
        }

        // Set the current file
        public int setCurrentFile(string a_recordFile)
        {
            int i = getIndexFromName(a_recordFile);
            ii_currentFileID = i;
            return i;
        }

        /// <summary>
        /// Always returns true; the name comes straight from the current slot, so before any entry
        /// exists it is null.
        /// </summary>
        public bool getCurrent(out string  a_recordFile, out double a_recordTC)
        {
            a_recordFile = name[ii_currentFileID];
            a_recordTC = id_currentTC;
            return true;
        }

        public bool getCurrent(out string  a_recordFile, out string  a_recordTC)
        {
            a_recordFile = name[ii_currentFileID];
            // Same as the overload above, but the timecode is formatted through
            // zenmerexTools.tc2string.
            a_recordTC = zenmerexTools.tc2string(id_currentTC);
            return true;
        }

    
        public int getCurrentIndex()
        {
            return ii_currentFileID;
        }

        public string getName(int a_index)
        {
            if (a_index >= 0 && a_index < size)
            {
                return name[a_index];
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Returns the stored duration formatted through zenmerexTools.tc2string rather than the
        /// raw number.
        /// </summary>
        public string getDuration(int a_index)
        {
            if (a_index >= 0 && a_index < size)
            {
                return zenmerexTools.tc2string(duration[a_index]);
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Orders FileInfo objects by creation time, earliest first; both arguments are cast, so
        /// only FileInfo arrays can be sorted with it.
        /// </summary>
        class CompareFileByDate : System.Collections.IComparer
        {
            int System.Collections.IComparer.Compare(Object x, Object y)
            {
                return (DateTime.Compare(((FileInfo)x).CreationTime, ((FileInfo)y).CreationTime));
            }
        }

        /// <summary>
        /// The first entry with the hash wins and an empty string means no match; load and
        /// loadFromXML set hashes to 0, so a query for 0 matches the first such entry.
        /// </summary>
        public string getNameFromHash(int a_hash)
        {
            for (int i = 0; i < size; i++)
            {
                if (this.hash[i] == a_hash)
                {
                    return this.name[i];
                }
            }
            return(""); 
        }

        /// <summary>
        /// Exact, case-sensitive match on the stored name; returns 0 when nothing matches, which a
        /// caller cannot tell apart from a match on the first entry.
        /// </summary>
        public int getIndexFromName(string a_file)
        {
            for (int i = 0; i < size; i++)
            {
                if (this.name[i] == a_file)
                {
                    return i;
                }
            }
            return (0);

        }

        /// <summary>
        /// Once the index is valid this always returns true, unlike the template list's version
        /// which returns its config flag.
        /// </summary>
        public bool getInfo(int a_index, out string a_name, out int a_hash)
        {
            if ((a_index >= 0) && (a_index < size))
            {
                a_hash = this.hash[a_index];
                a_name = this.name[a_index];
                return true;
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }



    }
}
