/*
 * Holds a set of log-button definitions, reads them from an XML file and writes them to one, and
 * can mirror each definition's label onto an array of form buttons. Each load method replaces the
 * whole definition array. After a successful read it pads unused slots with placeholder entries,
 * and when the file cannot be read it falls back to generic definitions. When a GUI array is
 * attached, each load method and setButton push labels onto the form buttons by index, so
 * definition slot i drives form button i. Saving renames any existing file to a .old backup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;


namespace SolveTix
{
    /// <summary>
    /// Slots are addressed by a zero-based index that is also the form-button index. ii_nButtons
    /// counts the filled slots and stays zero until a constructor with buttons or a load fills the
    /// array.
    /// </summary>
    public class logButtons
    {
        /// <summary>
        /// Used as the capacity by both load methods. The fallback makes 22 numbered buttons plus
        /// one manual-entry button, and a successful load pads up to this count.
        /// </summary>
        public const int BTN_MAXNUMBER = 23;
        /// <summary>
        /// Definitions by slot. Each load replaces the whole array, so objects obtained earlier
        /// through getButton no longer belong to the set after a reload.
        /// </summary>
        private logButton[] ix_buttons;
        /// <summary>
        /// Form buttons whose Text shows the labels. It is set only when a constructor or attach
        /// receives an array, and it is indexed in step with ix_buttons.
        /// </summary>
        private Button[] ix_gui_buttons;
        /// <summary>
        /// Number of filled slots. It is the bound checked by getButton, setButton and hasLabel,
        /// and when it is zero save refuses to write.
        /// </summary>
        private int ii_nButtons ;
        /// <summary>
        /// When true, the load methods and setButton write labels onto ix_gui_buttons.
        /// </summary>
        private bool ib_hasGUI;
        /// <summary>
        /// Last file that was loaded successfully or given to a file constructor; a failed load
        /// leaves it unchanged.
        /// </summary>
        private string is_filename = "";
        /// <summary>
        /// Written as the ButtonListName attribute on save, and reset to "default" when a load
        /// fails or the attribute is missing.
        /// </summary>
        private string is_buttonSetName = "default";

        /// <summary>
        /// Returns the same value as buttonSetName; there is no separate friendly name.
        /// </summary>
        public string friendlyName
        {
            get 
            {
                return is_buttonSetName;
            }
        }

        /// <summary>
        /// Setting this changes only what the next save writes; the next successful load overwrites
        /// it from the file.
        /// </summary>
        public string buttonSetName
        {
            get
            {
                return is_buttonSetName;
            }
            set
            {
                is_buttonSetName = value;
            }
        }
        /// <summary>
        /// Set by the file constructors and by a successful load; save does not update it.
        /// </summary>
        public string currentFilename
        {
            get
            {
                return is_filename;
            }
        }

        /// <summary>
        /// Leaves the set empty: with no array, getButton, setButton and save all return false
        /// until load is called.
        /// </summary>
        public logButtons()
        {
            ii_nButtons = 0;
            ib_hasGUI = false;
        }

        /// <summary>
        /// this constructor is for when buttons are not bound to a GUI but are called from a script to be manipulated and not shown
        /// </summary>
        /// <param name="fileName"></param>
        public logButtons(string fileName)
        {
            // Recorded before loading, so currentFilename reports the requested name even when the
            // load falls back to defaults.
            is_filename = fileName;
            ii_nButtons = 0;
            ib_hasGUI = false;
            this.load(fileName);

        }        

        /// <summary>
        /// Builds one blank definition per form button and takes each label from the button's
        /// current Text. The set size therefore equals the array length rather than BTN_MAXNUMBER.
        /// </summary>
        public logButtons(ref Button[] a_formButtons)
        {
            ii_nButtons = 0;
            ix_gui_buttons = a_formButtons;
            ib_hasGUI = true;

            ii_nButtons = ix_gui_buttons.Length;
            ix_buttons = new logButton[ii_nButtons];
            for (int i = 0; i < ii_nButtons; i++)
            {
                ix_buttons[i] = new logButton();
                ix_buttons[i].btnLabel = ix_gui_buttons[i].Text;
                ix_buttons[i].btnAction = "";
                ix_buttons[i].btnHasAction = false;
                ix_buttons[i].btnHasWorkFlow = false;
                ix_buttons[i].btnIsAnomaly = false;
                ix_buttons[i].btnLogText = "";
                ix_buttons[i].btnEventType = "";
            }

        }
        /// <summary>
        /// The GUI flag and array are set before load runs, so that load can push the loaded labels
        /// onto the form buttons.
        /// </summary>
        public logButtons(string fileName, ref Button[] a_formButtons)
        {
            is_filename = fileName;
            ii_nButtons = 0;
            ib_hasGUI = true;
            ix_gui_buttons = a_formButtons;
       
            this.load(fileName);
            
        }
        /// <summary>
        /// this function loads a button configuration file.
        /// It it is unable to fine the button file it instantiates 23 buttons with a default configuration 
        /// (labeled 'BUTTONX' with no action or workflow).
        /// buttons will be populated with actions, no the event wiring will be set externally. ie. the assiciating buttons with log events 
        /// is the responsibility of the host program as it is aware of the eventype.
        /// </summary>
        /// <param name="fileName">the name of the button file specific for the event and project</param>
        /// <returns></returns>
        public bool load(string fileName)
        {
            XmlDocument lx_buttonDoc = new XmlDocument();

            XmlNodeList lx_nodeList;
            int i;
            try
            {
                // Any failure here, whether the file is missing or its XML is malformed, goes to
                // the catch and yields the fallback set; failures further down are not caught by
                // it.
                lx_buttonDoc.Load(fileName);
            }
            catch 
            {
                // if the button mapping doesnt exit instantitate 23 generic ones
                ix_buttons = new logButton[BTN_MAXNUMBER];
                // Fills slots 0 to 21 with the labels button1 to button22. The loop exits with i
                // equal to 22, and the lines after it reuse that value for the last slot.
                for (i = 0; i < (BTN_MAXNUMBER-1) ; i++)
                {
                    ix_buttons[i] = new logButton();

                        ix_buttons[i].btnId = i;
                        ix_buttons[i].btnIsAnomaly = false;
                        ix_buttons[i].btnHasAction = false;
                        ix_buttons[i].btnHasWorkFlow = false;
                        ix_buttons[i].btnLabel = "button"+(i+1).ToString();
                        ix_buttons[i].btnLogText = "";
                        ix_buttons[i].btnAction = "";
                        ix_buttons[i].btnEventType = "";
                }
                // Slot 22 holds the manual-entry button in the fallback set.
                ix_buttons[i] = new logButton();
                ix_buttons[i].btnId = i;
                ix_buttons[i].btnLabel = "Add Manual Log Entry";
                ix_buttons[i].btnLogText = "";
                ix_buttons[i].btnAction = "";
                ix_buttons[i].btnHasAction = false;
                ix_buttons[i].btnHasWorkFlow = false;
                ix_buttons[i].btnIsAnomaly = false;
                ix_buttons[i].btnEventType = "";

                ii_nButtons = BTN_MAXNUMBER;
                if (ib_hasGUI)
                    refresh();

                // Returns false so the caller can tell that defaults were used; is_filename keeps
                // its previous value.
                is_buttonSetName = "default";
                return false;
            }
            // From here the document has parsed. A Convert call below that meets bad text throws
            // out of load after ix_buttons has already been replaced, leaving the later slots
            // null.
            is_filename = fileName;
               
            // A fresh array each time; slots that are not filled from the file stay null until the
            // padding loop runs.
            ix_buttons = new logButton[BTN_MAXNUMBER];
            ii_nButtons = 0;

            // GetElementsByTagName searches the whole document, so the ButtonList is found whether
            // it is the root (as save writes it) or nested inside ButtonInfo (as saveWithEvents
            // writes it). The loop stops after the first element; with none, the set name keeps
            // its prior value.
            lx_nodeList = lx_buttonDoc.GetElementsByTagName("ButtonList");

            // pick the first ButtonList Node
            for (i = 0; i < lx_nodeList.Count; i++)
            {
               
                XmlAttributeCollection xmlAttrubtes = lx_nodeList[i].Attributes;
                XmlAttribute xmlAttrubte = xmlAttrubtes["ButtonListName"];

                if(xmlAttrubte == null)
                {
                    is_buttonSetName = "default";
                }
                else
                {
                    is_buttonSetName = xmlAttrubte.Value.ToString();
                }

                // promote the first ButtonList element
                if (i == 0)
                    break;
           
            }
            // Button elements are collected from the whole document in document order, regardless
            // of which ButtonList contains them.
            lx_nodeList = lx_buttonDoc.GetElementsByTagName("Button");
             
            // Loop through the nodelist and create a button
            for (i = 0; i < lx_nodeList.Count; i++)
            {
                XmlAttributeCollection xmlAttrubtes = lx_nodeList[i].Attributes;
                XmlAttribute xmlAttrubte = xmlAttrubtes["btnId"];
                // The array is fixed at BTN_MAXNUMBER slots, so only the first 23 Button elements
                // are read. Each one takes the next free slot in document order, whatever its
                // btnId says.
                if (ii_nButtons == BTN_MAXNUMBER)
                    break;
                // Fields whose child element is absent keep what the logButton constructor gives
                // them. Each present child is matched by name, so child order does not matter.
                ix_buttons[ii_nButtons] = new logButton();
                foreach (XmlNode ON in lx_nodeList[i].ChildNodes)
                {
                    
                    switch (ON.Name)
                    {
                        case "btnId":
                            // An empty btnId falls back to the element's position in the list,
                            // which in this loop equals the slot index.
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnId = i;
                            else ix_buttons[ii_nButtons].btnId = Convert.ToInt32(ON.FirstChild.Value);
                            break;
                        case "btnIsAnomaly":
                            // Convert.ToBoolean accepts "true" or "false" in any letter case,
                            // which covers what save writes; any other text throws
                            // FormatException.
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnIsAnomaly = false;
                            else ix_buttons[ii_nButtons].btnIsAnomaly = Convert.ToBoolean(ON.FirstChild.Value);
                            break;
                        case "btnHasAction":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnHasAction = false;
                            else ix_buttons[ii_nButtons].btnHasAction = Convert.ToBoolean(ON.FirstChild.Value);
                            break;
                        case "btnHasWorkFlow":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnHasWorkFlow = false;
                            else ix_buttons[ii_nButtons].btnHasWorkFlow = Convert.ToBoolean(ON.FirstChild.Value);
                            break;
                        case "btnLabel":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnLabel = "";
                            else ix_buttons[ii_nButtons].btnLabel = ON.FirstChild.Value;
                            break;
                        case "btnEventType":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnEventType = "";
                            else
                            {
                                ix_buttons[ii_nButtons].btnEventType = ON.FirstChild.Value;
                                // Only the first two characters are kept, so "ABC" is stored as
                                // "AB"; shorter values are stored as they are.
                                if(ix_buttons[ii_nButtons].btnEventType.Length > 2)
                                {
                                    ix_buttons[ii_nButtons].btnEventType = ix_buttons[ii_nButtons].btnEventType.Substring(0, 2);
                                }
                            }
                            break;
                        case "btnLogText":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnLogText = "";
                            else ix_buttons[ii_nButtons].btnLogText = ON.FirstChild.Value;
                            break;
                        case "btnAction":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnAction = "";
                            else ix_buttons[ii_nButtons].btnAction = ON.FirstChild.Value;
                            break;
                     
                    }

                }
                // Moves to the next slot only after all of this element's children have been read.
                ii_nButtons++;
            }
            // Example: a file with 5 Button elements leaves slots 5 to 22 to be filled with MANUAL
            // placeholders whose btnId is their slot index, so the set ends with 23 entries.
            if (ii_nButtons < BTN_MAXNUMBER)
            {
                for (i = ii_nButtons; i < BTN_MAXNUMBER; i++)
                {
                    ix_buttons[i] = new logButton();
                    ix_buttons[i].btnId = i;
                    ix_buttons[i].btnLogText = "";
                    ix_buttons[i].btnLabel = "MANUAL";
                    ix_buttons[i].btnAction = "";
                    ix_buttons[i].btnHasAction = false;
                    ix_buttons[i].btnHasWorkFlow = false;
                    ix_buttons[i].btnIsAnomaly = false;
                    ix_buttons[i].btnEventType = "";
                    ii_nButtons++;
                }
            }
                 
            // Labels reach the form only after the whole array has been built.
            if (ib_hasGUI)
                refresh();                
                 
            return true ;

          
        }

        /// <summary>
        /// Parses the file in the same way as load. It also collects the event types named by
        /// buttons that ax_eventType does not know, and asks the user whether to import them.
        /// </summary>
        public bool loadWithEvents(string fileName, ref tbl_eventType ax_eventType)
        {
            XmlDocument lx_buttonDoc = new XmlDocument();

            XmlNodeList lx_nodeList;
            int i;
            // Raw btnEventType values not found in ax_eventType, in document order; a value used
            // by several buttons appears once for each button.
            List<string> lx_newEventNames = new List<string>();
            try
            {
                lx_buttonDoc.Load(fileName);
            }
            catch
            {
                // if the button mapping doesnt exit instantitate 23 generic ones
                ix_buttons = new logButton[BTN_MAXNUMBER];
                for (i = 0; i < ( BTN_MAXNUMBER-1); i++)
                {

                    ix_buttons[i] = new logButton();

                    ix_buttons[i].btnId = i;
                    ix_buttons[i].btnIsAnomaly = false;
                    ix_buttons[i].btnHasAction = false;
                    ix_buttons[i].btnHasWorkFlow = false;
                    ix_buttons[i].btnLabel = "button" + (i + 1).ToString();
                    ix_buttons[i].btnLogText = "";
                    ix_buttons[i].btnAction = "";
                    ix_buttons[i].btnEventType = "";
                }
                ix_buttons[i] = new logButton();
                ix_buttons[i].btnId = i;
                ix_buttons[i].btnLabel = "Add Manual Log Entry";
                ix_buttons[i].btnLogText = "";
                ix_buttons[i].btnAction = "";
                ix_buttons[i].btnHasAction = false;
                ix_buttons[i].btnHasWorkFlow = false;
                ix_buttons[i].btnIsAnomaly = false;
                ix_buttons[i].btnEventType = "";

                ii_nButtons = BTN_MAXNUMBER;
                if (ib_hasGUI)
                    refresh();

                is_buttonSetName = "default";
                return false;
            }
            is_filename = fileName;

            ix_buttons = new logButton[BTN_MAXNUMBER];
            ii_nButtons = 0;

            lx_nodeList = lx_buttonDoc.GetElementsByTagName("ButtonList");

            // pick the first ButtonList Node
            for (i = 0; i < lx_nodeList.Count; i++)
            {

                XmlAttributeCollection xmlAttrubtes = lx_nodeList[i].Attributes;
                XmlAttribute xmlAttrubte = xmlAttrubtes["ButtonListName"];

                if (xmlAttrubte == null)
                {
                    is_buttonSetName = "default";
                }
                else
                {
                    is_buttonSetName = xmlAttrubte.Value.ToString();
                }

                // promote the first ButtonList element
                if (i == 0)
                    break;

            }
            // From here the reading mirrors load, except that each event type is also looked up.
            lx_nodeList = lx_buttonDoc.GetElementsByTagName("Button");

            // Loop through the nodelist and create a button
            for (i = 0; i < lx_nodeList.Count; i++)
            {
                XmlAttributeCollection xmlAttrubtes = lx_nodeList[i].Attributes;
                XmlAttribute xmlAttrubte = xmlAttrubtes["btnId"];
                ix_buttons[ii_nButtons] = new logButton();
                foreach (XmlNode ON in lx_nodeList[i].ChildNodes)
                {

                    switch (ON.Name)
                    {
                        case "btnId":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnId = i;
                            else ix_buttons[ii_nButtons].btnId = Convert.ToInt32(ON.FirstChild.Value);
                            break;
                        case "btnIsAnomaly":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnIsAnomaly = false;
                            else ix_buttons[ii_nButtons].btnIsAnomaly = Convert.ToBoolean(ON.FirstChild.Value);
                            break;
                        case "btnHasAction":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnHasAction = false;
                            else ix_buttons[ii_nButtons].btnHasAction = Convert.ToBoolean(ON.FirstChild.Value);
                            break;
                        case "btnHasWorkFlow":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnHasWorkFlow = false;
                            else ix_buttons[ii_nButtons].btnHasWorkFlow = Convert.ToBoolean(ON.FirstChild.Value);
                            break;
                        case "btnLabel":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnLabel = "";
                            else ix_buttons[ii_nButtons].btnLabel = ON.FirstChild.Value;
                            break;
                        case "btnEventType":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnEventType = "";
                            else
                            {
                                ix_buttons[ii_nButtons].btnEventType = ON.FirstChild.Value;
                                if (ix_buttons[ii_nButtons].btnEventType.Length > 2)
                                {
                                    ix_buttons[ii_nButtons].btnEventType = ix_buttons[ii_nButtons].btnEventType.Substring(0, 2);
                                }
                                // The lookup uses the full text from the file, not the
                                // two-character value stored on the button; a result of -1 adds
                                // the name to the missing list.
                                if (ax_eventType.getIndexByType(ON.FirstChild.Value) == -1)
                                {
                                    lx_newEventNames.Add(ON.FirstChild.Value);
                                }
                                
                            }
                            break;
                        case "btnLogText":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnLogText = "";
                            else ix_buttons[ii_nButtons].btnLogText = ON.FirstChild.Value;
                            break;
                        case "btnAction":
                            if (ON.FirstChild == null)
                                ix_buttons[ii_nButtons].btnAction = "";
                            else ix_buttons[ii_nButtons].btnAction = ON.FirstChild.Value;
                            break;

                    }

                }
                ii_nButtons++;
            }
            // The prompt lists each unknown name on its own line. It appears only when at least
            // one name is missing, and before the padding below runs.
            if(lx_newEventNames.Count > 0)
            {
                DialogResult dr =MessageBox.Show(
                    "The Button file you are loading references EventTypes that are not\nknown to the current project.\n\n"+
                    string.Join("\n", lx_newEventNames) + "\n\n" + "Would you like to import the definition for the missing Types ?",
                    "BUTTON DEFINITIONS REFERENCE NEW-EVENT-TYPES",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (dr == DialogResult.Yes)
                {
                    MessageBox.Show("TO DO");

                }
            
            }
            // Pads the remaining slots with MANUAL placeholders, exactly as load does.
            if (ii_nButtons < BTN_MAXNUMBER)
            {
                for (i = ii_nButtons; i < BTN_MAXNUMBER; i++)
                {
                    ix_buttons[i] = new logButton();
                    ix_buttons[i].btnId = i;
                    ix_buttons[i].btnLogText = "";
                    ix_buttons[i].btnLabel = "MANUAL";
                    ix_buttons[i].btnAction = "";
                    ix_buttons[i].btnHasAction = false;
                    ix_buttons[i].btnHasWorkFlow = false;
                    ix_buttons[i].btnIsAnomaly = false;
                    ix_buttons[i].btnEventType = "";
                    ii_nButtons++;
                }
            }

            if (ib_hasGUI)
                refresh();

            return true;
        }

        /// <summary>
        /// Writes every filled slot as a Button element under a ButtonList document element.
        /// </summary>
        public bool save(string a_fileName)
        {
            string ls_fileName = a_fileName;
            // The default constructor leaves the count at zero, so save needs a load or a GUI
            // array first; otherwise it returns without touching the disk.
            if (ii_nButtons == 0)
                return false;

            XmlDocument lx_buttonDoc = new XmlDocument();

            
            // The existing file is renamed to name.old, replacing any earlier .old, before the new
            // document is built; if the Save below fails, the previous contents survive only in
            // the backup.
            if (System.IO.File.Exists(ls_fileName))
            {
                if (System.IO.File.Exists(ls_fileName + ".old"))
                {
                    System.IO.File.Delete(ls_fileName + ".old");
                }
                System.IO.File.Move(ls_fileName, ls_fileName + ".old");
            }

            XmlNode ln_rootNode = lx_buttonDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            lx_buttonDoc.AppendChild(ln_rootNode);
            // No other element is appended to the document, so ButtonList becomes its document
            // element.
            XmlNode ln_buttonInfoNode = lx_buttonDoc.CreateElement("ButtonList");

            XmlNode ln_buttonNode;
            XmlNode ln_valueNode;

            // add attribute to root node with button name
            XmlAttribute xmlAttribute = lx_buttonDoc.CreateAttribute("ButtonListName");
            // Both load methods read this attribute back into buttonSetName.
            xmlAttribute.Value = is_buttonSetName;
            ln_buttonInfoNode.Attributes.Append(xmlAttribute);

            lx_buttonDoc.AppendChild(ln_buttonInfoNode);

            for (int i = 0; i < ii_nButtons; i++)
            {
                ln_buttonNode = lx_buttonDoc.CreateElement("Button");
                xmlAttribute = lx_buttonDoc.CreateAttribute("btnId");
                // The attribute records the slot position, while the btnId child below carries the
                // stored id; the load methods take the id only from the child element.
                xmlAttribute.Value = i.ToString();
                ln_buttonNode.Attributes.Append(xmlAttribute);

                ln_buttonInfoNode.AppendChild(ln_buttonNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnId");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnId.ToString()));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnLabel");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnLabel));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnEventType");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnEventType));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnLogText");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnLogText));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnAction");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnAction));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnHasAction");
                // Booleans are written as lowercase true or false, which Convert.ToBoolean reads
                // back.
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnHasAction ? "true" : "false"));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnHasWorkFlow");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnHasWorkFlow ? "true" : "false"));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnIsAnomaly");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnIsAnomaly ? "true" : "false"));
                ln_buttonNode.AppendChild(ln_valueNode);


            }
            
            lx_buttonDoc.Save(ls_fileName);

            return true;

        }

        /// <summary>
        /// Writes the same button data as save, but nests ButtonList inside a ButtonInfo root and
        /// then hands that root to a_eventType. The load methods can still read the buttons from
        /// this layout because they search by tag name anywhere in the document.
        /// </summary>
        public bool saveWithEvents(string a_fileName, tbl_eventType a_eventType)
        {
            string ls_fileName = a_fileName;
            if (ii_nButtons == 0)
                return false;

            XmlDocument lx_buttonDoc = new XmlDocument();

            XmlNode ln_rootNode = lx_buttonDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            lx_buttonDoc.AppendChild(ln_rootNode);

            XmlNode ln_buttonInfoNode = lx_buttonDoc.CreateElement("ButtonInfo");
            lx_buttonDoc.AppendChild(ln_buttonInfoNode);
            XmlNode ln_buttonListNode = lx_buttonDoc.CreateElement("ButtonList");

            XmlNode ln_buttonNode;
            XmlNode ln_valueNode;

            // add attribute to root node with button name
            XmlAttribute xmlAttribute = lx_buttonDoc.CreateAttribute("ButtonListName");
            xmlAttribute.Value = is_buttonSetName;
            ln_buttonListNode.Attributes.Append(xmlAttribute);
            ln_buttonInfoNode.AppendChild(ln_buttonListNode);


            for (int i = 0; i < ii_nButtons; i++)
            {
                ln_buttonNode = lx_buttonDoc.CreateElement("Button");
                xmlAttribute = lx_buttonDoc.CreateAttribute("btnId");
                xmlAttribute.Value = i.ToString();
                ln_buttonNode.Attributes.Append(xmlAttribute);
                ln_buttonListNode.AppendChild(ln_buttonNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnId");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnId.ToString()));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnLabel");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnLabel));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnEventType");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnEventType));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnLogText");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnLogText));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnAction");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnAction));
                ln_buttonNode.AppendChild(ln_valueNode);

                // Child order differs from save; the readers match children by name, so the order
                // has no effect on loading.
                ln_valueNode = lx_buttonDoc.CreateElement("btnHasWorkFlow");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnHasWorkFlow ? "true" : "false"));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnHasAction");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnHasAction ? "true" : "false"));
                ln_buttonNode.AppendChild(ln_valueNode);

                ln_valueNode = lx_buttonDoc.CreateElement("btnIsAnomaly");
                ln_valueNode.AppendChild(lx_buttonDoc.CreateTextNode(ix_buttons[i].btnIsAnomaly ? "true" : "false"));
                ln_buttonNode.AppendChild(ln_valueNode);
            }

            // Receives the document and the ButtonInfo root by reference after all Button elements
            // are in place, and before anything is written to disk.
            a_eventType.saveAsFragment(ref lx_buttonDoc, ref ln_buttonInfoNode);

            // Unlike save, this renames the file to the .old backup only after the whole document
            // has been built, so a failure while building leaves the existing file in place.
            if (System.IO.File.Exists(ls_fileName))
            {
                if (System.IO.File.Exists(ls_fileName + ".old"))
                {
                    System.IO.File.Delete(ls_fileName + ".old");
                }
                System.IO.File.Move(ls_fileName, ls_fileName + ".old");
            }

            lx_buttonDoc.Save(ls_fileName);
            
            return true;
        }

        /// <summary>
        /// Returns the stored object itself, so changes made through it alter the set. The form
        /// label is not updated until setButton or a load runs. Out-of-range ids give null and
        /// false.
        /// </summary>
        public bool getButton(int buttonId, out logButton button)
        {

            // Ids here are slot indexes from 0 to ii_nButtons-1, not the btnId values read from
            // the file.
            if (ii_nButtons == 0 || buttonId < 0 || buttonId >= ii_nButtons)
            {
                button = null;
                return false;
            }

            button = ix_buttons[buttonId];

            return true;
        }

        public bool setButton(int buttonId, logButton button)
        {
            if (ii_nButtons == 0 || buttonId < 0 || buttonId >= ii_nButtons)
                return false;

            // Stores the caller's object in the slot, so later changes the caller makes to it show
            // up in the set.
            ix_buttons[buttonId] = button;

            // refresh the button if it has a GUI
            if(ib_hasGUI)
            {
                // Only this slot's form button is relabelled.
                ix_gui_buttons[buttonId].Text = ix_buttons[buttonId].btnLabel;
             }
            return true;
        }
        /// <summary>
        /// Binds a form-button array after construction. It builds definitions from the buttons'
        /// Text only when the set is still empty; here the log text also copies Text, whereas the
        /// array constructor leaves it empty.
        /// </summary>
        private bool attach(ref System.Windows.Forms.Button[] a_formButton)
        {
            ib_hasGUI = true;
            ix_gui_buttons = a_formButton;

            // When definitions already exist they are kept, and their labels are not pushed to the
            // form until the next load or setButton.
            if (ii_nButtons == 0)
            {
                ii_nButtons = ix_gui_buttons.Length;
                ix_buttons = new logButton[ii_nButtons];
                for (int i = 0; i < ii_nButtons; i++)
                {
                    ix_buttons[i] = new logButton();
                    ix_buttons[i].btnLabel = ix_gui_buttons[i].Text;
                    ix_buttons[i].btnAction = "";
                    ix_buttons[i].btnHasAction = false;
                    ix_buttons[i].btnHasWorkFlow = false;
                    ix_buttons[i].btnIsAnomaly = false;
                    ix_buttons[i].btnLogText = ix_gui_buttons[i].Text;
                }

            }
            return true;
        }


        /// <summary>
        /// Copies each slot's label onto the form button with the same index; it returns false and
        /// does nothing when there is no GUI or there are no slots.
        /// </summary>
        private bool refresh()
        {
            
            if (ib_hasGUI && ii_nButtons > 0)
            {
                for (int i = 0; i < ii_nButtons; i++)
                {
                    ix_gui_buttons[i].Text = ix_buttons[i].btnLabel;
                }
                return true;
            }
            return false;

        }

        /// <summary>
        /// Count of filled slots: 23 after a successful load, the array length after the GUI-only
        /// constructor, and zero for an empty set.
        /// </summary>
        public int length()
        {
          return ii_nButtons;
        }

        /// <summary>
        /// Reads the slot directly; the index must be in range, which hasLabel tests.
        /// </summary>
        public string getLabel(int a_buttonId)
        {
            return ix_buttons[a_buttonId].btnLabel;
        }
        /// <summary>
        /// True for any index from 0 to ii_nButtons-1; it checks only the range, not whether the
        /// label text is empty.
        /// </summary>
        public bool hasLabel(int a_buttonId)
        {
            if (a_buttonId >= 0 && a_buttonId < ii_nButtons)
                return true;

            return false;
        }

    }
}
