/*
 * Keeps one report template's settings (type, template file, script file, which event kinds to
 * include) together with up to 128 event items, and stores them as XML in report.dbf inside
 * root/project/templates/templateName. The constructors that take names read that file at once:
 * loadFile copies the ReportTemplate fields, then merges each EventType element into the event
 * array by name and records its index in a two-letter lookup table. The save overloads write the
 * same shape back, first moving any previous file to a .old copy. addTemplateFile and
 * addScriptFile copy files into the template folder and keep only their bare names, while
 * includeEvent reads an item's export flag. Loading and the parameterless save only work once the
 * root, project and template names are all non-empty.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace SolveTix {
    public class tbl_template {

        /// <summary>
        /// With m_projectName and m_templateName this builds the folder
        /// root/project/templates/name, which holds report.dbf, the template file and the script.
        /// </summary>
        string m_projectRootPath="";
        string m_projectName="";
        string m_templateType="html";
        string m_templateName="";
        string m_templateFile="";
        string m_templateScriptFile="";
        bool m_event_includeAnomaly;
        bool m_event_includeSystem;
        /// <summary>
        /// Starts true, but the parameterless constructor resets it to false; the other
        /// constructors keep true unless the loaded file says otherwise.
        /// </summary>
        bool m_event_includeUser=true;
        /// <summary>
        /// Only createNew sets this; setting isStored to true clears it once save succeeds.
        /// </summary>
        bool m_isDirty=false;
        bool m_isLoaded=false;
        /// <summary>
        /// Number of used slots at the front of m_eventItem; every loop over events stops at this
        /// count.
        /// </summary>
        int m_size;
        /// <summary>
        /// Capacity of m_eventItem; loadFile silently drops new event types once this many are
        /// held.
        /// </summary>
        private int m_maxSize=128;

        /// <summary>
        /// Fixed-size array, so only entries below m_size hold loaded or added events.
        /// </summary>
        tbl_eventItem_t[] m_eventItem;

         private int m_hash_Xmax=64;
         private int m_hash_Ymax=64;
         private int m_hash_base=32;

        /// <summary>
        /// Indexed by the first two characters of an event name minus m_hash_base. The constructors
        /// fill every cell with 999, which is above any index an event can have (at most 127).
        /// </summary>
        private int [,] hash; 

        public string templateType {
            get { return m_templateType; }
            set { m_templateType = value; }
        }

        public string templateName {
            get { return m_templateName; }
            set { m_templateName = value; }
        }

        public string getName() {
	        return m_templateName;
	    }



        public string templateFile {
            get { return m_templateFile; }
            set { m_templateFile = value; }
        }



		public string scriptFile {
            get { return m_templateScriptFile; }
            set { m_templateScriptFile = value; }
        }

		/// <summary>
		/// Empty when no script is set. Otherwise, for root "C:\p", project "A", template "T" and
		/// script "r.py", this returns C:\p\A\templates\T\r.py.
		/// </summary>
		public string scriptFileFullPath {
			get { 
				if( m_templateScriptFile == "" ) { return ""; }
				string pp1=System.IO.Path.Combine( m_projectRootPath, m_projectName );
				string pp2=System.IO.Path.Combine( pp1, "templates" );
				string pp3=System.IO.Path.Combine( pp2, m_templateName );
				return System.IO.Path.Combine( pp3, m_templateScriptFile ); 
			}
        }

        public bool includeAnomalyEvents { 
            get { return m_event_includeAnomaly; } 
            set { m_event_includeAnomaly=value; } 
        }

        public bool includeSysEvents { 
            get { return m_event_includeSystem; } 
            set { m_event_includeSystem=value; } 
        }

        public bool includeUsrEvents { 
            get { return m_event_includeUser; } 
            set { m_event_includeUser=value; } 
        }

        /// <summary>
        /// Setting true saves to the default path, and a successful save makes this read true;
        /// setting false does nothing.
        /// </summary>
        public bool isStored { 
            // Reads false only between createNew and the next successful store through the setter.
            get { return !m_isDirty; } 
            set { if( value && save() ) { m_isDirty = false; } } 
        }
        /// <summary>
        /// Leaves the root and project names empty, so loadFile and the parameterless save return
        /// false until createNew or load supplies them.
        /// </summary>
        public tbl_template( ) {
	        m_isLoaded=false;

	        m_templateName = "default";
	        m_templateType = "html";
	        m_templateFile = "";
	        m_templateScriptFile = "";

	        m_event_includeAnomaly=false;
	        m_event_includeSystem=false;
	        m_event_includeUser=false;

            m_eventItem = new tbl_eventItem_t[m_maxSize];

	        // Reset every cell to 999 so that an unset name is distinguishable from index 0.
	        hash = new int[m_hash_Xmax, m_hash_Ymax];
	        for (int i = 0; i < m_hash_Xmax; i++) {
		        for (int j = 0; j < m_hash_Ymax; j++) {
			        hash[i, j] = 999;
                }
            }
        }
    
        /// <summary>
        /// Loads from an explicit path, but loadFile still needs all three names non-empty, so an
        /// empty name leaves m_isLoaded false even when the file exists.
        /// </summary>
        public tbl_template( string aProjectRoot, string aProjectName, string aTemplateName, string fullPathToTemplate ) {
	        m_projectRootPath = aProjectRoot;
	        m_projectName = aProjectName;
	        m_templateName = aTemplateName;

            m_eventItem = new tbl_eventItem_t[m_maxSize];
	        hash = new int[m_hash_Xmax, m_hash_Ymax];
	        for (int i = 0; i < m_hash_Xmax; i++) {
		        for (int j = 0; j < m_hash_Ymax; j++) {
			        hash[i, j] = 999;
                }
            }
	        m_isLoaded = loadFile( fullPathToTemplate );
        }

        /// <summary>
        /// Reads root/project/templates/name/report.dbf through load, which also stores the three
        /// names.
        /// </summary>
        public tbl_template( string aProjectRoot, string aProjectName, string aTemplateName ) {
	        m_projectRootPath = aProjectRoot;
	        m_projectName = aProjectName;
	        m_templateName = aTemplateName;

            m_eventItem = new tbl_eventItem_t[m_maxSize];
	        hash = new int[m_hash_Xmax, m_hash_Ymax];
	        for (int i = 0; i < m_hash_Xmax; i++) {
		        for (int j = 0; j < m_hash_Ymax; j++) {
			        hash[i, j] = 999;
                }
            }
	        m_isLoaded = load( m_projectRootPath, m_projectName, m_templateName );
        }

        private void addHash( string item, int itemIndex) {
	        // The first two characters, offset by m_hash_base, index a 64x64 table, so both must
	        // fall between 32 and 95. Example: "EV" maps to [37,54]. A name shorter than two
	        // characters or with another character, such as a lowercase letter, gets no cell.
	        try {
	            int i = item[0] - m_hash_base;
	            int j = item[1] - m_hash_base;
	            // A later name with the same first two characters overwrites the cell, so only the
	            // last index survives.
	            hash[i, j] = itemIndex;
	        } catch {
	        }
	    }

        /// <summary>
        /// Returns the stored cell, which is 999 for a pair never added. A null or one-character
        /// name, or one whose characters fall outside the table, lands in the catch, which returns
        /// the last used slot. For example, "E" with m_size 5 gives 4, and with m_size 0 it gives
        /// 0.
        /// </summary>
        private int getItemIndex( string item ) {
            try {
                int i = item[0] - m_hash_base;
                int j = item[1] - m_hash_base;
                return hash[ i, j ];
            } catch {
                if( m_size == 0 ) { return 0; }
                return m_size - 1;
            }
	    }

        /// <summary>
        /// Only sets the names and flags. The event array, the lookup table and any files are left
        /// as they are, and the dirty flag makes isStored read false until a save.
        /// </summary>
        public void createNew( string aProjectRoot, string aProjectName, string aTemplateName,
                                            string aTemplateType,
                                            bool aIncludeAnomaly,
                                            bool aIncludeSystemEvents,
                                            bool aIncludeUserEvents ) {
	        m_projectRootPath = aProjectRoot;
	        m_projectName = aProjectName;
	        m_templateName = aTemplateName;
	        m_templateType = aTemplateType;

	        m_event_includeAnomaly=aIncludeAnomaly;
	        m_event_includeSystem=aIncludeSystemEvents;
	        m_event_includeUser=aIncludeUserEvents;

	        m_isLoaded = false; // loaded from source
	        m_isDirty = true;   // won't be saved yet
        }

        /// <summary>
        /// Picks the destination name, copies the source into the template folder over any existing
        /// file, and records the bare name and type. An empty source skips both the check and the
        /// copy but still records the name. For "csv" with no source and no name, the recorded file
        /// name is "".
        /// </summary>
        public bool addTemplateFile( string aTemplateSourceFile, 
                                                        string aTemplateFileName, 
                                                        string aTemplateType ) {

	        string templateFileName;
	        bool retVal;
	        string templateSourceFile="";
            string projRoot=Path.Combine( m_projectRootPath, m_projectName );
            string projTemplateDir=Path.Combine( projRoot, "templates" );
            string projTemplateRootDir=Path.Combine( projTemplateDir, m_templateName );


            if( aTemplateFileName == "" ) {
				switch( aTemplateType ) {
				case "docx":	templateFileName="default.docx";	break;
				case "csv":
                    if( aTemplateSourceFile != "" ) {
						templateFileName="default.csv";
                    } else {
						templateFileName="";
                    }
                    break;
				case "html":	templateFileName="default.xsl";		break;
				default:			templateFileName="default.docx";	break;
				}
            } else {
				// Directory parts are dropped, so "C:\x\rep.xsl" is stored as "rep.xsl".
				templateFileName=Path.GetFileName( aTemplateFileName );
			}



            // see if file exists
            if( !File.Exists( aTemplateSourceFile ) && aTemplateSourceFile != "" ) {
			    // A non-empty source that does not exist stops here with no field changed.
			    MessageBox.Show( "Report Template SourceFile Not Found. Could not copy", "ERROR : File not found" );
			    return false;
			}

            // Despite the variable's name, this is the destination path inside the template
            // folder.
            templateSourceFile=Path.Combine( projTemplateRootDir, templateFileName );

            // copy the file to the template root dir
            try {
				if( aTemplateSourceFile != "" ) {
					// Overwrite is on, so adding a template again replaces the copy. A missing
					// template folder makes File.Copy throw, which the catch below reports.
					File.Copy( aTemplateSourceFile, templateSourceFile, true );
				}
				// Name and type are recorded only after the copy succeeds, or when there was
				// nothing to copy.
				m_templateFile = templateFileName;
                m_templateType = aTemplateType;
                retVal=true;
            } catch {
			    MessageBox.Show( "Report Template SourceFile Found. BUT Could not copy.", "ERROR : COPY FAILED" );
			    retVal=false;
			}

	        return retVal;
        }

        /// <summary>
        /// Records a name without copying or checking any file, and always returns true. An empty
        /// name with an unknown type falls back to docx: ("", "pdf") gives "default.docx" and
        /// "docx". A given name keeps the caller's type: ("a.x", "pdf") stays "pdf".
        /// </summary>
        public bool setTemplateFile( string aTemplateFileName, string aTemplateType ) {
	        string templateFileName;
	        string templateType=aTemplateType;
            if( aTemplateFileName == "" ) {
				switch( aTemplateType ) {
				case "csv":
					templateFileName="default.csv";     
					break;

				case "html":
					templateFileName="default.xsl";
					break;

				case "docx":
                default:
					templateFileName="default.docx";
					templateType="docx";
					break;
				}

            } else {
				templateFileName=Path.GetFileName( aTemplateFileName );
			}

	        m_templateFile = templateFileName;
            m_templateType = templateType;

            return true;
        }

		/// <summary>
		/// Has three outcomes. An empty source creates an empty default.py and ignores
		/// aScriptFileName. A source that does not exist creates an empty file under the chosen
		/// name. Otherwise the source is copied over. The first two return true even if the file
		/// could not be created.
		/// </summary>
		public bool addScriptFile( string aScriptSourceFile, string aScriptFileName ) {
			string templateFile;
			string templateFileName;
            string projRoot=Path.Combine( m_projectRootPath, m_projectName );
            string projTemplateDir=Path.Combine( projRoot, "templates" );
            string projTemplateRootDir=Path.Combine( projTemplateDir, m_templateName );

            if( aScriptSourceFile == "" ) {
				// make an empty file
				templateFileName="default.py";

				templateFile=Path.Combine( projTemplateRootDir, templateFileName );
				try {
					// File.Create truncates an existing file of that name, so an existing
					// default.py is emptied.
					FileStream fs=File.Create( templateFile );
					fs.Close();
                } catch {
                }
				m_templateScriptFile = templateFileName;
				return true;
			}

			if( aScriptFileName == "" ) {
				templateFileName="default.py";
			} else {
				templateFileName=Path.GetFileName( aScriptFileName );
            }
			templateFile=Path.Combine( projTemplateRootDir, templateFileName );


            // see if file exists
            if( !File.Exists( aScriptSourceFile ) ) {
				// make an empty file
				try {
					FileStream fs=File.Create( templateFile );
					fs.Close();
                } catch {
                }
				m_templateScriptFile = templateFileName;
				return true;
			}

            // copy the file to the template root dir
            try {
				if( aScriptSourceFile != "" ) {
					// Overwrites any script of the same name already in the template folder.
					File.Copy( aScriptSourceFile, templateFile, true );
				}
				m_templateScriptFile = templateFileName;
                return true;
            } catch {
			    MessageBox.Show( "Report Script SourceFile ["+aScriptSourceFile+"] Found. BUT Could not copy.", "ERROR : COPY FAILED" );
			    return false;
			}
        }

        /// <summary>
        /// Records the bare name, or default.py when empty, without creating or copying a file.
        /// </summary>
        public bool setScriptFile( string aScriptFileName ) {
			string templateFileName;

			if( aScriptFileName == "" ) {
				templateFileName="default.py";
			} else {
				templateFileName=Path.GetFileName( aScriptFileName );
            }

	        m_templateScriptFile = templateFileName;

            return true;
        }

        /// <summary>
        /// Hands out the internal array itself, so changes through it alter this template; only the
        /// first aSize entries are meaningful.
        /// </summary>
        public tbl_eventItem_t[] getEventArray( ref int aSize ) {
	        aSize = m_size;
	        return m_eventItem;
        }

        /// <summary>
        /// Adopts the caller's array and count as given, without rebuilding the lookup table.
        /// a_size must not exceed the array's length, or the event loops run past its end.
        /// </summary>
        public void setEventArray( tbl_eventItem_t[] a_eventArray, int a_size ) {
	        m_size = a_size;
	        m_eventItem = a_eventArray;    
        }


        /// <summary>
        /// "E" is looked up as "EV". The flags choose which items are searched: all, only system or
        /// only non-system. The first matching item's export flag is returned, and false comes back
        /// when both flags are off or nothing matches. Example: (false, true, "E") returns showEXP
        /// of the first non-system item named "EV". eventIsAnomaly plays no part.
        /// </summary>
        public bool includeEvent( bool aIncludeSystemEvents, bool aIncludeUserEvents, string a_eventName ) {
         
		 switch( a_eventName ) {
		 case "E": a_eventName="EV"; break;
		 }
         
			if( aIncludeSystemEvents ) {
				if( aIncludeUserEvents ) {
					// search all
					for( int i=0; i<m_size; i++ ) {
						if( m_eventItem[ i ].eventName == a_eventName ) {
							return m_eventItem[ i ].eventShowExport;
						}
					}
					return false;
				} else {
					// search just systemEvents
					for( int i=0; i<m_size; i++ ) {
						if( m_eventItem[ i ].eventIsSystem && m_eventItem[ i ].eventName == a_eventName ) {
							return m_eventItem[ i ].eventShowExport;
						}
					}
					return false;
				}
			} else if( aIncludeUserEvents ) {
				// search just userEvents
				for( int i=0; i<m_size; i++ ) {
					if( !m_eventItem[ i ].eventIsSystem && m_eventItem[ i ].eventName == a_eventName ) {
						return m_eventItem[ i ].eventShowExport;
					}
				}

				return false; 
            }
			// don't include it
			return false;
        }

        public bool mergeIntoEventArray( tbl_eventItem_t[] a_eventArray ) {
	        return false;
        }

        /// <summary>
        /// Stores the three names first so that loadFile's non-empty check passes, then reads
        /// report.dbf from the derived folder.
        /// </summary>
        public bool load( string aProjectRoot, string aProjectName, string aTemplateName ) {

	        m_projectRootPath = aProjectRoot;
	        m_projectName = aProjectName;
	        m_templateName = aTemplateName;

	        string part1;
	        string part2;
	        string part3;
	        string PathToFile="";

	        part1 = Path.Combine( aProjectRoot, aProjectName );
	        part2 = Path.Combine( part1, "templates" );
	        part3 = Path.Combine( part2, aTemplateName );
	        PathToFile = Path.Combine( part3, "report.dbf" );

	        return loadFile( PathToFile );
        }

        /// <summary>
        /// Returns false for empty names, a missing file or XML that will not parse. Existing
        /// events are not cleared, so loading again merges items by name and updates them in place.
        /// </summary>
        public bool loadFile( string fullPathToFile ) {

	        string PathToFile=fullPathToFile;

	        m_isLoaded=false;

        	if( m_projectRootPath == "" || m_projectName == "" || m_templateName == "" ) {
				return false;
            }

	        if( File.Exists( PathToFile ) ) {
		
		        XmlDocument xmlDoc = new XmlDocument();
		        // With no resolver, external resources the document refers to are not fetched
		        // while loading.
		        xmlDoc.XmlResolver = null;
		        try {
			        xmlDoc.Load( PathToFile );
		        } catch {
			        return false;
		        }

		        XmlNodeList nodeList;
		        
		        // Every ReportTemplate element anywhere in the document is read, and later ones
		        // overwrite earlier values.
		        nodeList = xmlDoc.GetElementsByTagName( "ReportTemplate" );

		        for (int i = 0; i < nodeList.Count; i++) {
			        foreach (XmlNode node in nodeList[i].ChildNodes)
			        {
				        switch( node.Name ) {
				        case "name":
					        // An empty name element keeps the current name, whereas the other
					        // empty fields are blanked.
					        if( node.FirstChild == null ) { continue; }
					        m_templateName = node.FirstChild.Value;
					        break;
				        case "type":
					        if( node.FirstChild == null ) { 
						        m_templateType = "";
					        } else {
						        m_templateType = node.FirstChild.Value;
					        }
					        break;
				        case "file":
					        if( node.FirstChild == null ) { 
						        m_templateFile = "";
					        } else {
						        m_templateFile = node.FirstChild.Value;
					        }
					        break;
				        case "scriptFile":
					        if( node.FirstChild == null ) { 
						        m_templateScriptFile = "";
					        } else {
						        m_templateScriptFile = node.FirstChild.Value;
					        }
					        break;
				        case "includeAnomaly":
					        if( node.FirstChild == null ) { 
						        m_event_includeAnomaly = false;
					        } else {
						        // Only the exact text "true" counts; "True" or "1" reads as false.
						        m_event_includeAnomaly = ( node.FirstChild.Value == "true" )?true:false;
					        }
					        break;
				        case "includeSystem":
					        if( node.FirstChild == null ) { 
						        m_event_includeSystem = false;
					        } else {
						        m_event_includeSystem = ( node.FirstChild.Value == "true" )?true:false;
					        }
					        break;

				        case "includeUser":
					        if( node.FirstChild == null ) { 
						        // An empty includeUser element means true, unlike the other flags.
						        m_event_includeUser = true;
					        } else {
						        m_event_includeUser = ( node.FirstChild.Value == "true" )?true:false;
					        }
					        break;
				        default:
					        break;
				        }
			        }
		        }

	            // EventType elements are matched by tag anywhere in the document; one without a
	            // name attribute is skipped entirely.
	            nodeList = xmlDoc.GetElementsByTagName( "EventType" );

		        for (int i = 0; i < nodeList.Count; i++) {

			        XmlAttributeCollection nodeAttributes=nodeList[i].Attributes;
			        XmlAttribute xmlAtt=nodeAttributes[ "name" ];
			        string eventType=null;
			        if( xmlAtt != null )  {
				        eventType=xmlAtt.Value.ToString();

				        // search for existing event with that name
				        int j;
				        // Linear search by the name attribute; finishing with j equal to m_size
				        // means no existing item matched.
				        for( j=0; j<m_size; j++ ) {
					        if( eventType == m_eventItem[ j ].eventName ) {
						        break;
					        }
					
				        }

				        // doesn't exist yet, make a new one
				        if( j == m_size ) {
					        // At capacity a new event type is dropped, but elements matching
					        // existing names are still applied.
					        if( j >= m_maxSize ) { continue; }
					        // Created from the attribute name with the constructor's other values,
					        // which the child elements below then overwrite.
					        m_eventItem[ j ] = new tbl_eventItem_t( eventType, "", true, true, true, true );
					        m_size++;
				        }

				        foreach (XmlNode node in nodeList[i].ChildNodes) {
					        switch( node.Name ) {
					       // Both "name" and "type" children overwrite eventName, so the stored
					       // name can differ from the attribute. The lookup table then gets the
					       // final name, while later loads still match on the attribute.
					       case "name":
					        case "type":
						        if( node.FirstChild == null ) { 
							        m_eventItem[ j ].eventName = "";
						        } else {
							        m_eventItem[ j ].eventName = node.FirstChild.Value;
						        }
						        break;
					        case "desc":
						        if( node.FirstChild == null ) { 
							        m_eventItem[ j ].eventDescription = "";
						        } else {
							        m_eventItem[ j ].eventDescription = node.FirstChild.Value;
						        }
						        break;
					        case "isAnomaly":
						        if( node.FirstChild == null ) {
							        m_eventItem[ j ].eventIsAnomaly = false;
						        } else {
							        m_eventItem[ j ].eventIsAnomaly = ( node.FirstChild.Value == "true" )?true:false;
						        }
						        break;
					        case "isSystem":
						        if( node.FirstChild == null ) { 
							        // An empty isSystem element means true, unlike the other event
							        // flags.
							        m_eventItem[ j ].eventIsSystem = true;
						        } else {
							        m_eventItem[ j ].eventIsSystem = ( node.FirstChild.Value == "true" )?true:false;
						        }
						        break;
					        case "showLOG":
						        if( node.FirstChild == null ) {
							        m_eventItem[ j ].eventShowLog = false;
						        } else {
							        m_eventItem[ j ].eventShowLog = ( node.FirstChild.Value == "true" )?true:false;
						        }
						        break;
					        case "showOSD":
						        if( node.FirstChild == null ) {
							        m_eventItem[ j ].eventShowOSD = false;
						        } else {
							        m_eventItem[ j ].eventShowOSD = ( node.FirstChild.Value == "true" )?true:false;
						        }
						        break;
					        case "showEXP":
						        if( node.FirstChild == null ) { 
							        m_eventItem[ j ].eventShowExport = false;
						        } else {
							        m_eventItem[ j ].eventShowExport = ( node.FirstChild.Value == "true" )?true:false;
						        }
						        break;
					        case "LOG":
						        if( node.FirstChild == null ) {
							        m_eventItem[ j ].eventLog = false;
						        } else {
							        m_eventItem[ j ].eventLog = ( node.FirstChild.Value == "true" )?true:false;
						        }
						        break;
					        default:
						        break;
					        }
				        }
				
				        // add it to the hash
				        addHash( m_eventItem[ j ].eventName, j );
			        }
		        }

 				// Success does not require any ReportTemplate or EventType element to be present.
 				m_isLoaded=true;
				return true;
            }
            return false;
        }

        /// <summary>
        /// Writes to root/project/templates/name/report.dbf and fails early if any of the three
        /// names is empty.
        /// </summary>
        public bool save() {
	        string PathToFile="";
	        string part1;
	        string part2;
	        string part3;

	        if( m_projectRootPath == "" || m_projectName == "" || m_templateName == "" ) {
		        return false;
            }

	        part1 = Path.Combine( m_projectRootPath, m_projectName );
	        part2 = Path.Combine( part1, "templates" );
	        part3 = Path.Combine( part2, m_templateName );
	        PathToFile = Path.Combine( part3, "report.dbf" );

	        return save( PathToFile );
        }

        /// <summary>
        /// Writes report.dbf into the given folder without changing the stored names, so a later
        /// parameterless save still targets the old folder. When any name differs, the template
        /// file is copied across without overwrite, and failures such as an existing target or a
        /// missing source are ignored. The script file is not copied.
        /// </summary>
        public bool save( string aProjectRoot, string aProjectName, string aTemplateName ) {
	        string PathToFile="";
	        string part1;
	        string part2;
	        string part3;
	        string dd1;
	        string dd2;
	        string dd3;

	        part1 = Path.Combine( aProjectRoot, aProjectName );
            part2 = Path.Combine( part1, "templates" );
            part3 = Path.Combine( part2, aTemplateName );

	        PathToFile = Path.Combine( part3, "report.dbf" );

	        if( !save( PathToFile ) ) {
		        return false;
	        }

	        // is this a save-as ?
	        // if so, copy the template file too
	        if( aProjectRoot != m_projectRootPath ||
		        aProjectName != m_projectName ||
		        aTemplateName != m_templateName ) {

		        // get sourceFile path
                dd1 = Path.Combine( m_projectRootPath, m_projectName );
		        dd2 = Path.Combine( dd1, "templates" );
		        dd3 = Path.Combine( dd2, m_templateName );
		        string filePathSrc = Path.Combine( dd3, m_templateFile );

		        // get destinationFile path
		        string filePathDst = Path.Combine( part3, m_templateFile );

		        // copy the file
		        try {
			        File.Copy( filePathSrc, filePathDst );
		        } catch {
		        }
	        }
	        return true;
        }

        /// <summary>
        /// An existing file is renamed to .old first, replacing any older .old. If the final write
        /// fails, the result is false and the previous contents remain only in .old. Errors from
        /// the rename are not caught.
        /// </summary>
        public bool save( string aReportTemplateFileName ) {

	        // old file handling
	        if( File.Exists( aReportTemplateFileName ) ) {
		        if( File.Exists( aReportTemplateFileName + ".old" ) ) {
			        File.Delete( aReportTemplateFileName + ".old" );
		        }
		        File.Move( aReportTemplateFileName, aReportTemplateFileName + ".old" );
	        }
	
	        XmlDocument xmlDoc = new XmlDocument();

	        XmlNode docNode = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
	        xmlDoc.AppendChild(docNode);

	        // The root Report holds ReportTemplate and EventTypeList. loadFile finds both by tag
	        // name, so this nesting is not needed for reading.
	        XmlNode reportNode = xmlDoc.CreateElement("Report");
	        xmlDoc.AppendChild(reportNode);

	        XmlNode headNode = xmlDoc.CreateElement("ReportTemplate");

	        XmlNode dataNode;

	        reportNode.AppendChild( headNode );	

	        dataNode = xmlDoc.CreateElement("name");            
	        dataNode.AppendChild(xmlDoc.CreateTextNode(m_templateName));
	        headNode.AppendChild(dataNode);

	        dataNode = xmlDoc.CreateElement("type");
	        dataNode.AppendChild(xmlDoc.CreateTextNode(m_templateType));
	        headNode.AppendChild(dataNode);

	        dataNode = xmlDoc.CreateElement("file");
	        dataNode.AppendChild(xmlDoc.CreateTextNode(m_templateFile));
	        headNode.AppendChild(dataNode);

	        dataNode = xmlDoc.CreateElement("scriptFile");
	        dataNode.AppendChild(xmlDoc.CreateTextNode(m_templateScriptFile));
	        headNode.AppendChild(dataNode);

	        dataNode = xmlDoc.CreateElement("includeAnomaly");
            if( m_event_includeAnomaly ) {
		        dataNode.AppendChild(xmlDoc.CreateTextNode("true"));
            } else {
		        dataNode.AppendChild(xmlDoc.CreateTextNode("false"));
            }
	        headNode.AppendChild(dataNode);

	        dataNode = xmlDoc.CreateElement("includeSystem");
            if( m_event_includeSystem ) {
		        dataNode.AppendChild(xmlDoc.CreateTextNode("true"));
            } else {
		        dataNode.AppendChild(xmlDoc.CreateTextNode("false"));
            }
	        headNode.AppendChild(dataNode);

	        dataNode = xmlDoc.CreateElement("includeUser");
            if( m_event_includeUser ) {
		        dataNode.AppendChild(xmlDoc.CreateTextNode("true"));
            } else {
		        dataNode.AppendChild(xmlDoc.CreateTextNode("false"));
            }
	        headNode.AppendChild(dataNode);

	        XmlNode eventTypeListNode;
	        eventTypeListNode = xmlDoc.CreateElement("EventTypeList");
	        reportNode.AppendChild(eventTypeListNode);	

	        XmlNode eventTypeNode;
	        for (int i = 0; i < m_size; i++) {
		        // Each event's name goes into the attribute that loadFile merges on and into a
		        // child element that sets eventName.
		        eventTypeNode = xmlDoc.CreateElement("EventType");
                XmlAttribute at=xmlDoc.CreateAttribute( "name" );
                at.Value=m_eventItem[i].eventName;
                eventTypeNode.Attributes.Append( at );
		        eventTypeListNode.AppendChild( eventTypeNode );

		        // eventType Name
		        dataNode = xmlDoc.CreateElement("name");
		        dataNode.AppendChild(xmlDoc.CreateTextNode(m_eventItem[i].eventName));
		        eventTypeNode.AppendChild(dataNode);		

		        // eventType Description
		        dataNode = xmlDoc.CreateElement("desc");
		        dataNode.AppendChild(xmlDoc.CreateTextNode(m_eventItem[i].eventDescription));
		        eventTypeNode.AppendChild(dataNode);
		
		        // eventType IsAnomaly
		        dataNode = xmlDoc.CreateElement("isAnomaly");
                if( m_eventItem[i].eventIsAnomaly ) {
			        dataNode.AppendChild(xmlDoc.CreateTextNode("true"));
                } else {
			        dataNode.AppendChild(xmlDoc.CreateTextNode("false"));
                }
		        eventTypeNode.AppendChild(dataNode);
		
		        // eventType IsSystem
		        dataNode = xmlDoc.CreateElement("isSystem");
                if( m_eventItem[i].eventIsSystem ) {
			        dataNode.AppendChild(xmlDoc.CreateTextNode("true"));
                } else {
			        dataNode.AppendChild(xmlDoc.CreateTextNode("false"));
                }
		        eventTypeNode.AppendChild(dataNode);
		
		        // eventType WriteToLogFile
		        dataNode = xmlDoc.CreateElement("LOG");
                if( m_eventItem[i].eventLog ) {
			        dataNode.AppendChild(xmlDoc.CreateTextNode("true"));
                } else {
			        dataNode.AppendChild(xmlDoc.CreateTextNode("false"));
                }
		        eventTypeNode.AppendChild(dataNode);
		
		        // eventType ShowInTextLogEntry
		        dataNode = xmlDoc.CreateElement("showLOG");
                if( m_eventItem[i].eventShowLog ) {
			        dataNode.AppendChild(xmlDoc.CreateTextNode("true"));
                } else {
			        dataNode.AppendChild(xmlDoc.CreateTextNode("false"));
                }
		        eventTypeNode.AppendChild(dataNode);
		
		        // eventType ShowInOSDEntry
		        dataNode = xmlDoc.CreateElement("showOSD");
                if( m_eventItem[i].eventShowOSD ) {
			        dataNode.AppendChild(xmlDoc.CreateTextNode("true"));
                } else {
			        dataNode.AppendChild(xmlDoc.CreateTextNode("false"));
                }
		        eventTypeNode.AppendChild(dataNode);
		
		        // eventType ShowInExportEntry
		        dataNode = xmlDoc.CreateElement("showEXP");
                if( m_eventItem[i].eventShowExport ) {
			        dataNode.AppendChild(xmlDoc.CreateTextNode("true"));
                } else {
			        dataNode.AppendChild(xmlDoc.CreateTextNode("false"));
                }
		        eventTypeNode.AppendChild(dataNode);
	        }
	        try {
		        // Written with the UTF-8 declaration added above; any write error returns false
		        // rather than throwing.
		        xmlDoc.Save( aReportTemplateFileName );
		        return true;
	        } catch {
		        return false;
	        }
        }
    }
}
