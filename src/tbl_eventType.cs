/*
 * Keeps a table of event types, each pairing a short event name with a description and flags. A
 * 64-by-64 grid maps the first two characters of a name to that entry's index for quick lookup.
 * The constructor fills a fixed set of built-in entries and points every unclaimed grid cell at
 * the catch-all entry, so unknown names resolve to it. load merges entries from the project's
 * events.dbf XML file, and save or saveAsFragment write back the same EventType layout that load
 * reads. Adds and removals keep the grid, m_size and the default index in step; every by-index
 * accessor checks the index against m_size.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;

namespace SolveTix
{
    public class tbl_eventType
    {
        /// <summary>
        /// Project folder and name, set by load, setProjectRoot and setProjectName; save and load
        /// join them into &lt;base&gt;/&lt;name&gt;/events.dbf.
        /// </summary>
        private string is_projectBasePath;
        private string is_projectName;

        // event table stuff.
        private int m_maxSize = 128;
        /// <summary>
        /// Count of live entries: slots 0..m_size-1 of m_eventItem are in use, and the rest of the
        /// maxSize-long array is not read.
        /// </summary>
        private int m_size;
        /// <summary>
        /// Grid dimensions: 64 per axis covers character codes 32..95 once m_hash_base is
        /// subtracted.
        /// </summary>
        private int m_hash_Xmax = 64;
        private int m_hash_Ymax = 64;
        /// <summary>
        /// hash[x, y] holds the table index for names whose first two characters are x+32 and y+32.
        /// Names that share those two characters share a cell, and the last addHash for that cell
        /// wins, so "EV" and a later "EVX" would both find the later entry.
        /// </summary>
        private int[,] hash;
        /// <summary>
        /// Index of the catch-all XX entry, 26 after the constructor; every grid cell that no name
        /// has claimed points here.
        /// </summary>
        private int m_defaultEvent;
        /// <summary>
        /// Offset subtracted from each character code: a space (32) maps to 0 and '_' (95) maps to
        /// 63.
        /// </summary>
        int m_hash_base = 32;

        /// <summary>
        /// Entry storage, allocated at maxSize. Entries are addressed by their position, which is
        /// also the value the grid cells store.
        /// </summary>
        tbl_eventItem_t[] m_eventItem;

        /// <summary>
        /// Stores itemIndex in the cell for the name's first two characters. Only those two
        /// characters count, so a longer name is filed under its prefix.
        /// </summary>
        void addHash(string item, int itemIndex)
        {
            try
            {
                // Example: "DO" gives x = 68 - 32 = 36 and y = 79 - 32 = 47.
                int x = item[0] - m_hash_base;
                int y = item[1] - m_hash_base;
                // A name shorter than two characters, or one with a character outside 32..95 such
                // as a lowercase letter, throws here. The empty catch then leaves the cell
                // unchanged, so that name gets no hash entry and getItemIndex finds it by name.
                hash[x, y] = itemIndex;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Resolves a name to an index through the grid. A name whose first two characters are in
        /// range returns whatever its cell holds, which is m_defaultEvent for an unclaimed cell:
        /// "ZZ" gives cell [58, 58], never set, so it returns 26, the XX entry. The result is not
        /// checked against the name, so callers that need an exact match compare eventName
        /// themselves, as removeEventType does.
        /// </summary>
        int getItemIndex(string item)
        {
            try
            {
                // Same mapping as addHash. An out-of-range character, a name shorter than two
                // characters or a null name throws and drops to the catch below.
                int x = item[0] - m_hash_base;
                int y = item[1] - m_hash_base;
                return hash[x, y];
            }
            catch
            {
                // A name that has no cell, as addHash leaves it, is found by its full name. An
                // unknown one falls back to the last entry in the table, or to 0 when the table
                // is empty.
                int found = getIndexByType(item);
                if (found >= 0)
                {
                    return found;
                }
                if (m_size == 0)
                {
                    return 0;
                }
                else
                {
                    return m_size - 1;
                }
            }
        }

        /// <summary>
        /// Linear, case-sensitive search by exact name over the live entries. Returns the first
        /// match or -1, and unlike getItemIndex never falls back to another entry.
        /// </summary>
        public int getIndexByType(string item)
        {
            for (int i = 0; i < m_size; i++)
            {
                if( m_eventItem[i].eventName == item )
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Builds the built-in table. Cells start at the 999 sentinel, so after every built-in name
        /// is hashed the final pass can tell unclaimed cells apart and point them at the default
        /// entry. The order of the entries below fixes their indices.
        /// </summary>
        public tbl_eventType()
        {
            int i = 0;


            //  Copy of the current project
            is_projectBasePath = null;
            is_projectName = null;

            //  Now initialize the event data stuff.
            m_eventItem = new tbl_eventItem_t[this.maxSize];

            hash = new int[m_hash_Xmax, m_hash_Ymax];
            for (int x = 0; x < m_hash_Xmax; x++)
            {
                for (int y = 0; y < m_hash_Ymax; y++)
                {
                    // 999 lies above maxSize, so it marks a cell no name has claimed; the final
                    // loop replaces every one still left.
                    hash[x, y] = 999;     // some maximum size.
                }
            }

            // Each entry is hashed right after it is stored, using the index it was stored at,
            // starting from 0 for DO.
            i = 0;
            m_eventItem[i] = new tbl_eventItem_t("DO", "Dive Open", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("DC", "Dive Close", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("DS", "Dive Start", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("DE", "Dive End", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("BS", "Blackbox Start", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("BE", "Blackbox End", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("BR", "Blackbox Recorder", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("BF", "Blackbox File ${blackboxFile}", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("BX", "Blackbox Error", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("RS", "Record Start", true, false, true, true, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("RE", "Record End", true, false, true, true, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("RR", "Record Recorder", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("RF", "Record File ${recordFile}", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("RX", "Record Error", true, false, true, true, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("CS", "Clip Start ${clipFile}", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("CF", "Clip File ${clipFile}", true, false, true, true, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("CE", "Clip End ${clipFile}", true, false, true, true, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("CX", "Clip Error", true, false, true, true, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("PX", "Still Request ${stillFile}", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("PF", "Still File ${stillFile}", true, false, true, true, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("VD", "Video Signal Detected", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("VL", "Video Signal Lost", true, false, true, true, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("VN", "Encoder Connection Lost", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("GS", "73fiftyTrigger ${device} State=${state}", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("GC", "73fiftyTrigger ${device} State=${state}", true, false, false, false, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("EV", "Event", false, false, true, true, true, true);
            addHash(m_eventItem[i].eventName, i);
            i++;

            // XX lands at index 26 and is recorded as the default, so unclaimed two-character
            // names resolve to it.
            m_eventItem[i] = new tbl_eventItem_t("XX", "All Other Events", false, false, true, true, true, true);
            m_defaultEvent = i;
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("WI", "ROV in Water", false, false, true, true, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            m_eventItem[i] = new tbl_eventItem_t("WO", "ROV out of Water", false, false, true, true, false, false);
            addHash(m_eventItem[i].eventName, i);
            i++;

            // 29 built-in entries, indices 0..28.
            m_size = i;

            // Only cells still at the sentinel are redirected; cells claimed above keep their
            // entry.
            for (int x = 0; x < m_hash_Xmax; x++)
            {
                for (int y = 0; y < m_hash_Ymax; y++)
                {
                    if (hash[x, y] == 999)
                    {
                        hash[x, y] = m_defaultEvent;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Merges event types from &lt;base&gt;/&lt;name&gt;/events.dbf into the current table
        /// rather than replacing it: entries whose name matches are updated in place and new names
        /// are appended. Returns m_size after a successful parse. Returns 0 when the base path is
        /// empty or the file is missing or unreadable, and the table is then unchanged. The project
        /// path is stored first, so save later writes to the same file even when nothing was read.
        /// </summary>
        public int load(string a_projectBasePath, string a_projectName)
        {
            XmlDocument xmldoc;
            XmlNodeList xmlnodelist;

            int i;
            string name;
            int index;


            is_projectName = a_projectName;
            is_projectBasePath = a_projectBasePath;
            if (is_projectBasePath == "")
            {
                //  Empty project.
                return 0;
            }

            string file = a_projectBasePath + "/" + a_projectName + "/events.dbf";
            if (File.Exists(file))
            {
                xmldoc = new XmlDocument();
                // With no resolver, XmlDocument does not fetch external resources such as DTDs the
                // file refers to.
                xmldoc.XmlResolver = null;
                try
                {
                    xmldoc.Load(file);

                }
                catch
                {
                    return 0;
                }
                // GetElementsByTagName matches EventType elements at any depth, in document order.
                // An element without a name attribute is skipped entirely.
                xmlnodelist = xmldoc.GetElementsByTagName("EventType");
                for (i = 0; i < xmlnodelist.Count; i++)
                {
                    // got the root node, traverse it's kids.
                    XmlAttributeCollection xmlAttributeCollection = xmlnodelist[i].Attributes;
                    XmlAttribute xmlAttribute = xmlAttributeCollection["name"];
                    if (xmlAttribute != null)
                    {
                        name = xmlAttribute.Value.ToString();
                        // The attribute name is matched against existing entries by exact full
                        // name. A match updates that entry in place. Otherwise index stays equal to
                        // m_size, which marks a new entry.
                        index = m_size;
                        for (int j = 0; j < m_size; j++)
                        {
                            if (name == m_eventItem[j].eventName)
                            {
                                index = j;
                                break;
                            }
                        }
                        //  It's reading something new.
                        if (index == m_size)
                        {
                            // A new name that would go past maxSize (128) is skipped along with
                            // its child elements, and the loop moves on to the next EventType.
                            if (index >= this.maxSize)
                            {
                                continue;
                            }
                            // The new entry starts with an empty description and four true flag
                            // arguments; the child elements below then overwrite whichever fields
                            // the file provides.
                            m_eventItem[index] = new tbl_eventItem_t(name, "", true, true, true, true);
                            m_size++;
                        }

                        // Each recognised child overwrites one field, and other element names are
                        // ignored. A flag is true only for the exact text "true", so "True" or "1"
                        // reads as false. When a child has no text, isSystem and LOG fall back to
                        // true and the other flags to false.
                        foreach (XmlNode xmlnode in xmlnodelist[i].ChildNodes)
                        {
                            switch (xmlnode.Name)
                            {
                                case "name":
                                    if (xmlnode.FirstChild != null)
                                    {
                                        m_eventItem[index].eventName = xmlnode.FirstChild.Value;
                                    }
                                    else
                                    {
                                        m_eventItem[index].eventName = "";
                                    }
                                    break;
                                case "desc":
                                    if (xmlnode.FirstChild != null)
                                    {
                                        m_eventItem[index].eventDescription = xmlnode.FirstChild.Value;
                                    }
                                    else
                                    {
                                        m_eventItem[index].eventDescription = "";
                                    }
                                    break;
                                // A type element also writes eventName, so when both name and type
                                // are present, the one later in the file wins.
                                case "type":
                                    if (xmlnode.FirstChild != null)
                                    {
                                        m_eventItem[index].eventName = xmlnode.FirstChild.Value;
                                    }
                                    else
                                    {
                                        m_eventItem[index].eventName = "";
                                    }
                                    break;
                                case "isAnomaly":
                                    if (xmlnode.FirstChild != null)
                                    {
                                        m_eventItem[index].eventIsAnomaly = (xmlnode.FirstChild.Value == "true") ? true : false;
                                    }
                                    else
                                    {
                                        m_eventItem[index].eventIsAnomaly = false;
                                    }
                                    break;
                                case "isSystem":
                                    if (xmlnode.FirstChild != null)
                                    {
                                        m_eventItem[index].eventIsSystem = (xmlnode.FirstChild.Value == "true") ? true : false;
                                    }
                                    else
                                    {
                                        m_eventItem[index].eventIsSystem = true;
                                    }
                                    break;
                                case "showLOG":
                                    if (xmlnode.FirstChild != null)
                                    {
                                        m_eventItem[index].eventShowLog = (xmlnode.FirstChild.Value == "true") ? true : false;
                                    }
                                    else
                                    {
                                        m_eventItem[index].eventShowLog = false;
                                    }
                                    break;
                                case "showOSD":
                                    if (xmlnode.FirstChild != null)
                                    {
                                        m_eventItem[index].eventShowOSD = (xmlnode.FirstChild.Value == "true") ? true : false;
                                    }
                                    else
                                    {
                                        m_eventItem[index].eventShowOSD = false;
                                    }
                                    break;
                                case "showEXP":
                                    if (xmlnode.FirstChild != null)
                                    {
                                        m_eventItem[index].eventShowExport = (xmlnode.FirstChild.Value == "true") ? true : false;
                                    }
                                    else
                                    {
                                        m_eventItem[index].eventShowExport = false;
                                    }
                                    break;
                                case "LOG":
                                    if (xmlnode.FirstChild != null)
                                    {
                                        m_eventItem[index].eventLog = (xmlnode.FirstChild.Value == "true") ? true : false;
                                    }
                                    else
                                    {
                                        m_eventItem[index].eventLog = true;
                                    }
                                    break;

                            }
                        } // foreach
                        // Hashes the entry after all its children are applied, so a name changed
                        // by a name or type child is filed under the new prefix. The cell for the
                        // attribute name is left as it was.
                        addHash(m_eventItem[index].eventName, index);
                    }
                }
                return m_size;
            }
            return 0;
        }

        /// <summary>
        /// Sets the base path that save uses; an empty string makes save return false.
        /// </summary>
        public void setProjectRoot(string a_root)
        {
            //  don't copy, because its get overwritten
            is_projectBasePath = a_root;
        }

        /// <summary>
        /// Sets the project folder name that save joins under the base path.
        /// </summary>
        public void setProjectName(string a_name)
        {
            //  don't copy, because its overwritten later.
            is_projectName = a_name;
        }


        /// <summary>
        /// Writes every live entry to &lt;base&gt;/&lt;name&gt;/events.dbf in the layout load
        /// reads. An existing file is first renamed to events.dbf.old, replacing any earlier .old
        /// file, so one previous copy is kept. Returns false for an empty base path or when writing
        /// fails; exceptions from the rename steps are not caught here.
        /// </summary>
        public bool save()
        {
            XmlDocument xmldoc;
            XmlNode xmlnode;
            XmlNode xmlrootnode;
            XmlNode xmlfragment;
            XmlAttribute xmlattribute;

            if (is_projectBasePath == "")
            {
                return false;
            }
            string file = is_projectBasePath + "/" + is_projectName + "/events.dbf";
            if (File.Exists(file))
            {
                // File.Move throws when the destination already exists, so the earlier backup is
                // deleted first.
                if (File.Exists(file + ".old"))
                {
                    File.Delete(file + ".old");
                }
                File.Move(file, file + ".old");
            }


            // The document is built whole in memory and written only by the Save call at the end.
            xmldoc = new XmlDocument();

            xmlnode = xmldoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmldoc.AppendChild(xmlnode);

            xmlrootnode = xmldoc.CreateElement("EventTypeList");
            xmldoc.AppendChild(xmlrootnode);

            // save LOG, OSD, Export.
            int i;
            XmlNode xmlnode1;
            for (i = 0; i < m_size; i++)
            {
                // Each entry becomes an EventType element that carries its name twice: as the name
                // attribute load matches on and as a name child. These are followed by desc and
                // the six flags as "true" or "false" text.
                xmlfragment = xmldoc.CreateElement("EventType");
                xmlattribute = xmldoc.CreateAttribute("name");
                xmlattribute.Value = m_eventItem[i].eventName;
                xmlfragment.Attributes.Append(xmlattribute);
                xmlrootnode.AppendChild(xmlfragment);

                xmlnode1 = xmldoc.CreateElement("name");
                xmlnode1.AppendChild(xmldoc.CreateTextNode(m_eventItem[i].eventName));
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = xmldoc.CreateElement("desc");
                xmlnode1.AppendChild(xmldoc.CreateTextNode(m_eventItem[i].eventDescription));
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = xmldoc.CreateElement("isAnomaly");
                if (m_eventItem[i].eventIsAnomaly)
                {
                    xmlnode1.AppendChild(xmldoc.CreateTextNode("true"));
                }
                else
                {
                    xmlnode1.AppendChild(xmldoc.CreateTextNode("false"));
                }
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = xmldoc.CreateElement("isSystem");
                if (m_eventItem[i].eventIsSystem)
                {
                    xmlnode1.AppendChild(xmldoc.CreateTextNode("true"));
                }
                else
                {
                    xmlnode1.AppendChild(xmldoc.CreateTextNode("false"));
                }
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = xmldoc.CreateElement("LOG");
                if (m_eventItem[i].eventLog)
                {
                    xmlnode1.AppendChild(xmldoc.CreateTextNode("true"));
                }
                else
                {
                    xmlnode1.AppendChild(xmldoc.CreateTextNode("false"));
                }
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = xmldoc.CreateElement("showLOG");
                if (m_eventItem[i].eventShowLog)
                {
                    xmlnode1.AppendChild(xmldoc.CreateTextNode("true"));
                }
                else
                {
                    xmlnode1.AppendChild(xmldoc.CreateTextNode("false"));
                }
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = xmldoc.CreateElement("showOSD");
                if (m_eventItem[i].eventShowOSD)
                {
                    xmlnode1.AppendChild(xmldoc.CreateTextNode("true"));
                }
                else
                {
                    xmlnode1.AppendChild(xmldoc.CreateTextNode("false"));
                }
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = xmldoc.CreateElement("showEXP");
                if (m_eventItem[i].eventShowExport)
                {
                    xmlnode1.AppendChild(xmldoc.CreateTextNode("true"));
                }
                else
                {
                    xmlnode1.AppendChild(xmldoc.CreateTextNode("false"));
                }
                xmlfragment.AppendChild(xmlnode1);
            }

            // If Save fails, false is returned, and the previous contents are left in the .old
            // file because the original was already moved.
            try
            {
                xmldoc.Save(file);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the same EventTypeList layout as save but appends it under the caller's node and
        /// touches no file. Elements are created with ax_xmldoc, so ax_xmlnode must belong to that
        /// document or AppendChild throws. Returns true once the elements are appended.
        /// </summary>
        public bool saveAsFragment(ref XmlDocument ax_xmldoc, ref XmlNode ax_xmlnode)
        {
            XmlNode xmlrootnode;
            XmlNode xmlfragment;
            XmlAttribute xmlattribute;

            xmlrootnode = ax_xmldoc.CreateElement("EventTypeList");
            ax_xmlnode.AppendChild(xmlrootnode);


            // save LOG, OSD, Export.
            int i;
            XmlNode xmlnode1;
            for (i = 0; i < m_size; i++)
            {
                xmlfragment = ax_xmldoc.CreateElement("EventType");
                xmlattribute = ax_xmldoc.CreateAttribute("name");
                xmlattribute.Value = m_eventItem[i].eventName;
                xmlfragment.Attributes.Append(xmlattribute);
                xmlrootnode.AppendChild(xmlfragment);

                xmlnode1 = ax_xmldoc.CreateElement("name");
                xmlnode1.AppendChild(ax_xmldoc.CreateTextNode(m_eventItem[i].eventName));
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = ax_xmldoc.CreateElement("desc");
                xmlnode1.AppendChild(ax_xmldoc.CreateTextNode(m_eventItem[i].eventDescription));
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = ax_xmldoc.CreateElement("isAnomaly");
                if (m_eventItem[i].eventIsAnomaly)
                {
                    xmlnode1.AppendChild(ax_xmldoc.CreateTextNode("true"));
                }
                else
                {
                    xmlnode1.AppendChild(ax_xmldoc.CreateTextNode("false"));
                }
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = ax_xmldoc.CreateElement("isSystem");
                if (m_eventItem[i].eventIsSystem)
                {
                    xmlnode1.AppendChild(ax_xmldoc.CreateTextNode("true"));
                }
                else
                {
                    xmlnode1.AppendChild(ax_xmldoc.CreateTextNode("false"));
                }
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = ax_xmldoc.CreateElement("LOG");
                if (m_eventItem[i].eventLog)
                {
                    xmlnode1.AppendChild(ax_xmldoc.CreateTextNode("true"));
                }
                else
                {
                    xmlnode1.AppendChild(ax_xmldoc.CreateTextNode("false"));
                }
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = ax_xmldoc.CreateElement("showLOG");
                if (m_eventItem[i].eventShowLog)
                {
                    xmlnode1.AppendChild(ax_xmldoc.CreateTextNode("true"));
                }
                else
                {
                    xmlnode1.AppendChild(ax_xmldoc.CreateTextNode("false"));
                }
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = ax_xmldoc.CreateElement("showOSD");
                if (m_eventItem[i].eventShowOSD)
                {
                    xmlnode1.AppendChild(ax_xmldoc.CreateTextNode("true"));
                }
                else
                {
                    xmlnode1.AppendChild(ax_xmldoc.CreateTextNode("false"));
                }
                xmlfragment.AppendChild(xmlnode1);

                xmlnode1 = ax_xmldoc.CreateElement("showEXP");
                if (m_eventItem[i].eventShowExport)
                {
                    xmlnode1.AppendChild(ax_xmldoc.CreateTextNode("true"));
                }
                else
                {
                    xmlnode1.AppendChild(ax_xmldoc.CreateTextNode("false"));
                }
                xmlfragment.AppendChild(xmlnode1);
            }

            return true;
        }

        /// <summary>
        /// Live entry count; getSize returns the same value.
        /// </summary>
        public int size
        {
            get
            {
                return m_size;
            }
        }

        public int getSize()
        {
            return m_size;
        }

        /// <summary>
        /// Display name for an entry. System entries are wrapped in parentheses, so a system entry
        /// named DO shows as "(DO)". An index outside 0..m_size-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string getName(int a_index)
        {
            if (a_index >= 0 && a_index < m_size)
            {
                if (m_eventItem[a_index].eventIsSystem)
                {
                    return "(" + m_eventItem[a_index].eventName + ")";
                }
                else
                {
                    return m_eventItem[a_index].eventName;
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Capacity, fixed at 128 by m_maxSize; it sizes the entry array and caps the new names
        /// load accepts.
        /// </summary>
        public int maxSize
        {
            get
            {
                return m_maxSize;
            }
        }

        /// <summary>
        /// Appends an entry at index m_size and files it in the grid. A name already in the table
        /// is added again as a second entry, and its grid cell then points at the new one. Returns
        /// true.
        /// </summary>
        public bool addEventType(string a_eventName
            , string a_eventDescription
            , bool isSystemEvent, bool isAnomaly
            , bool isLogged, bool showinLog, bool showinOSD, bool showinExport)
        {
            tbl_eventItem_t x_item = new tbl_eventItem_t(a_eventName, a_eventDescription, isSystemEvent, isAnomaly, isLogged, showinLog, showinOSD, showinExport);
            m_eventItem[m_size] = x_item;
            addHash(m_eventItem[m_size].eventName, m_size);
            m_size++;
            return true;
        }

        /// <summary>
        /// Like the overload above, but stores the given item at m_size instead of building one.
        /// </summary>
        public bool addEventType(ref tbl_eventItem_t lx_item)
        {
            m_eventItem[m_size] = lx_item;
            addHash(m_eventItem[m_size].eventName, m_size);
            m_size++;
            return true;
        }

        /// <summary>
        /// Removes the entry whose name exactly matches a_eventName and returns true. Returns false
        /// when the table is empty or the name does not resolve to an entry with that exact name.
        /// </summary>
        public bool removeEventType(string a_eventName)
        {
            //  Check for an empty list.
            int index = getItemIndex(a_eventName);
            // The lookup above runs even on an empty table, but its index is not used before this
            // check.
            if (m_size == 0)
            {
                return false;
            }

            // The grid can resolve to the default entry or to another entry with the same first
            // two characters, so the stored name must match exactly. Removing "ZZ" resolves to
            // index 26, finds "XX" there and returns false.
            if (m_eventItem[index].eventName == a_eventName)
            {
                // The removed name's cell goes back to the default entry. The entries after the
                // removed one shift down one place, and each moved entry is rehashed to its new
                // index. The default entry moves too when it sits after the removed one, so every
                // cell that points at it is moved with it. This keeps the hash pointing at the
                // right slots.
                addHash(a_eventName, m_defaultEvent);
                // Example: removing DC at index 1 with the default at 26 moves the default to 25
                // and repoints every cell holding 26 to 25. The shift below then moves XX itself
                // from 26 to 25.
                if (index < m_defaultEvent)
                {
                    m_defaultEvent--;
                    for (int x = 0; x < m_hash_Xmax; x++)
                    {
                        for (int y = 0; y < m_hash_Ymax; y++)
                        {
                            if (hash[x, y] == m_defaultEvent + 1)
                            {
                                hash[x, y] = m_defaultEvent;
                            }
                        }
                    }
                }
                // Removing the last entry needs no shift. Otherwise entries index+1..m_size-1 each
                // move down one slot and are rehashed, so in the DC example entries 2..28 become
                // 1..27.
                if (index != m_size - 1)
                {
                    //  Array shuffle
                    for (int i = index; i < m_size - 1; i++)
                    {
                        m_eventItem[i] = m_eventItem[i + 1];
                        addHash(m_eventItem[i].eventName, i);
                    }
                }
                // The vacated last slot keeps its old value, but it lies beyond m_size and is no
                // longer read.
                m_size--;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the internal array itself, not a copy, so changes the caller makes to its slots
        /// show up in the table. The array is maxSize long; only the first a_size slots are live.
        /// </summary>
        public tbl_eventItem_t[] getEventArray(ref int a_size)
        {
            a_size = this.size;
            return m_eventItem;
        }

        /// <summary>
        /// Replaces the array and count as given. The grid and m_defaultEvent are not rebuilt, so
        /// name lookups keep using the indices from before the call.
        /// </summary>
        public void setEventArray(tbl_eventItem_t[] a_eventArray, int a_size)
        {
            m_size = a_size;
            m_eventItem = a_eventArray;
        }

        /// <summary>
        /// Returns the entry at a_index and throws ArgumentOutOfRangeException outside 0..m_size-1.
        /// </summary>
        public tbl_eventItem_t getEventObject(int a_index)
        {
            if (a_index >= 0 && a_index < m_size)
            {
                return m_eventItem[a_index];
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// No exact-name check here. An unknown name within the grid's range returns the default XX
        /// entry, and a name outside that range that is not in the table returns the last entry.
        /// </summary>
        public tbl_eventItem_t getEventObjectByType(string a_type)
        {
            return m_eventItem[getItemIndex(a_type)];
        }

        /// <summary>
        /// Overwrites the slot without rehashing, so the grid still files that index under the old
        /// entry's name.
        /// </summary>
        public bool setEventObject(int a_index, tbl_eventItem_t ax_event)
        {
            if (a_index >= 0 && a_index < m_size)
            {
                m_eventItem[a_index] = ax_event;
                return true;
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Writes to whatever slot the lookup resolves to, so an unknown two-character name
        /// overwrites the default XX entry. The grid is not updated.
        /// </summary>
        public void setEventObjectByType(string a_type, tbl_eventItem_t ax_event)
        {
            m_eventItem[getItemIndex(a_type)] = ax_event;
        }




        /// <summary>
        /// An index outside 0..m_size-1 returns true rather than throwing, so unknown event indices
        /// are treated as logged.
        /// </summary>
        public bool logEvent(int a_index)
        {
            if (a_index >= 0 && a_index < m_size)
            {
                return m_eventItem[a_index].eventLog;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Same out-of-range rule as logEvent: returns true for an index the table does not hold.
        /// </summary>
        public bool showLog(int a_index)
        {
            if (a_index >= 0 && a_index < m_size)
            {
                return m_eventItem[a_index].eventShowLog;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Same out-of-range rule as logEvent: returns true for an index the table does not hold.
        /// </summary>
        public bool showOSD(int a_index)
        {
            if (a_index >= 0 && a_index < m_size)
            {
                return m_eventItem[a_index].eventShowOSD;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Same out-of-range rule as logEvent: returns true for an index the table does not hold.
        /// </summary>
        public bool showExport(int a_index)
        {
            if (a_index >= 0 && a_index < m_size)
            {
                return m_eventItem[a_index].eventShowExport;
            }
            else
            {
                return true;
            }
        }




    }

}
