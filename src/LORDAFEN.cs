using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.IO;
using System.Xml;

using IronPython.Hosting;
using Microsoft.Scripting.Hosting;

namespace SolveTix
{
	/// <summary>
	/// Parallel fixed arrays of maxSize entries; only indices below size hold live stills, and
	/// every array must be shifted together on removal.
	/// </summary>
	public class tbl_video_still
	{
		private string	is_projectBasePath;
		private string	is_projectName;
		private string	is_diveName;

		private string[]	name;
		private long[]		recSize;
		private string[]	recDate;
		private string[]	mediaURL;
		private double[]	mediaTCinSession;
		private string[]	mediaStillComment;
		private int[]		hash;
		private int			size;

		private int		ii_currentFileID;

		private int maxSize = 2000;

		// *** STRUCTOR ***
		public tbl_video_still()
		{
			name		= new string[maxSize];
			recDate		= new string[maxSize];
			recSize		= new long[maxSize];
			hash		= new int[maxSize];
			mediaURL	= new string[maxSize];
			mediaTCinSession	= new double[maxSize];
			mediaStillComment	= new string[maxSize];

			is_projectBasePath	= null;
			is_projectName		= null;
			is_diveName			= null;

			ii_currentFileID	= 0;

			size		= 0;
		}

		// *** LOAD : for loading the file from the folder
		public int load(String a_projectBasePath, String a_projectName, String a_diveName)
		{
			// Starts at the file-time epoch so the first accepted still always becomes the latest;
			// with no stills the current index stays 0.
			System.DateTime	ldt_maxDate	= System.DateTime.FromFileTimeUtc(0);

			is_projectBasePath	= a_projectBasePath;
			is_projectName		= a_projectName;
			is_diveName			= a_diveName;

			size		= 0;

			String sourceFolder = a_projectBasePath+ "/" +a_projectName+ "/dive/" +a_diveName+ "/Stills";
			DirectoryInfo ldi_sourcePath = new DirectoryInfo(sourceFolder);

			// check folder
			if(ldi_sourcePath.Exists)
			{
				// read all files
				FileInfo[] files = ldi_sourcePath.GetFiles();

				// sort by Date
				IComparer myComparer= new CompareFileByDate();
				// Files are sorted oldest first, so index order follows creation time and the
				// latest still usually ends up as the last accepted index.
				Array.Sort(files,myComparer);

				// fill the citizen	
				ii_currentFileID	= 0;

				foreach(FileInfo x in files)
				{
					// The extension test is exact and case-sensitive, so ".JPG" or ".jpeg" files
					// are skipped; other files in the folder are ignored.
					if(x.Extension == ".bmp" || x.Extension == ".gif" || x.Extension == ".jpg")
					{
						// The fixed arrays hold 2000 stills; later ones are not listed.
						if(size == maxSize)
							break;
						name[size]		= x.Name;
						recSize[size]	= x.Length;
						recDate[size]	= x.CreationTime.ToString("dd/MM/yyyy HH:mm:ss.fff");

						// search for the LATEST file
						if(x.CreationTime.CompareTo(ldt_maxDate)>0)
						{
							ldt_maxDate		= x.CreationTime;
							ii_currentFileID= size;
						}

						size++;
					}
				}

				return size;
			}
		
			return size;
		}

		// *** LOAD FROM XML
		public int loadFromXML(String a_projectBasePath, String a_projectName, String a_diveName)
		{
			size = 0;

			is_projectName		= a_projectName;
			is_projectBasePath	= a_projectBasePath;
			is_diveName			= a_diveName;

			// check the XML
			String stillIndex = a_projectBasePath+ "/" +a_projectName+ "/dive/" +a_diveName+ "/clip.dbf";

			if( File.Exists(stillIndex))
			{
				XmlDocument xmldoc = new XmlDocument();
				// A null resolver stops the loader from fetching external DTDs or entities named
				// in the file.
				xmldoc.XmlResolver = null;

				try
				{
					xmldoc.Load(stillIndex);
				}
				catch
				{
					// An unreadable or malformed index yields an empty list rather than an
					// exception.
					return 0;
				}

				XmlNodeList nodes = xmldoc.GetElementsByTagName("Item");

				for(int n=0; n<nodes.Count; n++)
				{
					XmlAttributeCollection listAttrib = nodes[n].Attributes;
					XmlAttribute at = listAttrib["name"];

					// The name attribute sets the name and resets the hash; the child elements,
					// which saveXML always writes, then fill the date and size.
					if( at != null)
					{
						// old XML; much small file
						name[size]	= at.Value.ToString();
						hash[size]	= 0;
					}

					// Child elements fill the slot at size; missing children leave whatever
					// that slot held before, since slots are not cleared.
					foreach( XmlNode nsi in nodes[n].ChildNodes)
					{
						switch( nsi.Name)
						{
						case "name"			: if( nsi.FirstChild != null)
												  name[size] = nsi.FirstChild.Value;
											  else
												  name[size] = "";
											  break;

						case "startTime"	: if( nsi.FirstChild != null)
												  recDate[size] = nsi.FirstChild.Value;
											  else
												  recDate[size] = "";
											  break;

						// Convert.ToInt64 throws on non-numeric text, and this is outside the
						// try around Load.
						case "size"			: if( nsi.FirstChild != null)
												  recSize[size]	= Convert.ToInt64(nsi.FirstChild.Value);
											  else
												  recSize[size]	= 0;
											  break;
						} 
					}

					size++;
				}				
				
				return size;
			}

			return 0;
		}

		// ** SAVE/SAVEXML
		public void save()
		{
			saveXML();
		}

		// ** SAVE TO XML
		private void saveXML()
		{
			// Nothing is written until load or loadFromXML has set the dive.
			if( is_diveName != null)
			{
				string stillIndex = is_projectBasePath+ "/" + is_projectName+ "/dive/" +is_diveName+ "/clip.dbf";

				//rename clip.dbf
				if( File.Exists(stillIndex) == true)
				{
					// The previous index is kept as clip.dbf.old; an existing .old is deleted
					// first because File.Move fails when the target exists.
					if( File.Exists(stillIndex + ".old"))
					{
						File.Delete(stillIndex+ ".old");
					}
					File.Move(stillIndex, stillIndex+ ".old");
				}

				// Create new XML
				XmlDocument xmldoc = new XmlDocument();

				XmlNode docNode = xmldoc.CreateXmlDeclaration("1.0", "UTF-8", null);
				xmldoc.AppendChild(docNode);

				XmlNode stillNode = xmldoc.CreateElement("VideoList");
				xmldoc.AppendChild(stillNode);

				for(int i=0; i<size; i++)
				{
					XmlNode diveRecord = xmldoc.CreateElement("Item");

					XmlAttribute fileAttrib = xmldoc.CreateAttribute("name");
					fileAttrib.Value = name[i];

					// The name is written both as attribute and as child element; loadFromXML
					// reads the attribute and then the child elements.
					diveRecord.Attributes.Append(fileAttrib);

					stillNode.AppendChild(diveRecord);

					// file name
					XmlNode valNode1 = xmldoc.CreateElement("name");
					valNode1.AppendChild(xmldoc.CreateTextNode(name[i]));
					diveRecord.AppendChild(valNode1);
					
					// time record			
					XmlNode valNode2 = xmldoc.CreateElement("startTime");
					valNode2.AppendChild(xmldoc.CreateTextNode(recDate[i]));
					diveRecord.AppendChild(valNode2);

					// file size
					XmlNode valNode3 = xmldoc.CreateElement("size");
					valNode3.AppendChild(xmldoc.CreateTextNode(recSize[i].ToString()));
					diveRecord.AppendChild(valNode3);
				}

				xmldoc.Save(stillIndex);
			}
		}

		// ***************** METHODs
		// add
		public int add(string a_name, long a_fileSize, string a_stillTime, string a_recordMediaFile, double a_recordMediaTC, string a_comment)
		{
			// Returns the new index; no check against maxSize. Hash is left as the slot held
			// before.
			int ll_index	= size;

			name[ll_index]				= a_name;
			recSize[ll_index]			= a_fileSize;
			recDate[ll_index]			= a_stillTime;
			mediaStillComment[ll_index]	= a_comment ;
			mediaTCinSession[ll_index]	= a_recordMediaTC;
			mediaURL[ll_index]			= a_recordMediaFile;
			size++;

			return ll_index;
		}
		
		// remove : Difficult in this case, but : shift up, then we remove the last
		public Boolean remove(string a_name)
		{
			for(int ll_i=0; ll_i<size; ll_i++)
			{
				// Only the first match is removed.
				if(name[ll_i] == a_name)
				{
					// Every later entry moves up one place; the current index follows its still,
					// and removing the current one makes the one before it current.
					if(ii_currentFileID >= ll_i && ii_currentFileID > 0) ii_currentFileID--;
					int ll_j	= ll_i+1;

					while(ll_j< size)
					{
						name[ll_i]	= name[ll_j];
						hash[ll_i]	= hash[ll_j];
						recSize[ll_i]			= recSize[ll_j];
						recDate[ll_i]			= recDate[ll_j];
						mediaURL[ll_i]			= mediaURL[ll_j];
						mediaTCinSession[ll_i]	= mediaTCinSession[ll_j];
						mediaStillComment[ll_i]	= mediaStillComment[ll_j];

						ll_j++;
						ll_i++;
					}

					size--;
					return true;
				}
			}

			return false;
		}

		// get size
		public int getSize()
		{
			return size;
		}

		// set the hash
		public Boolean setHash(int a_index, int a_hash)
		{
			if( a_index>=0 && a_index< size)
			{
				hash[a_index] = a_hash;
				return true;
			}

			return false;
		}

		// set current
		public int setCurrent(string a_recordFile)
		{
			// we set the ID of current record File, so that we can retrieve this info when we need it
			int li_id		= getIndexFromName(a_recordFile);
			ii_currentFileID= li_id;

			return li_id;
		}

		public Boolean setCurrentIndex(int a_index)
		{
			// we set the ID of current record File, so that we can retrieve this info when we need it
			if( a_index>= size)
				return false;

			ii_currentFileID= a_index;

			return true;
		}

		// set current file
		public int setCurrentFile(string a_recordFile)
		{
			// we set the ID of current record File, so that we can retrieve this info when we need it
			int li_id		= getIndexFromName(a_recordFile);
			ii_currentFileID= li_id;

			return li_id;
		}

		// get current
		public Boolean getCurrent(out string a_recordFile)
		{
			// No range check: after an unmatched setCurrent the index equals size and this returns
			// a stale or null slot.
			a_recordFile	= name[ii_currentFileID];
			
			return true;
		}

		public Boolean getCurrentEx(out string a_recordFile, out string a_recordFileDate)
		{
			a_recordFile		= name[ii_currentFileID];
			a_recordFileDate	= recDate[ii_currentFileID];
			
			return true;
		}

		// get current index
		public int getCurrentIndex()
		{
			return ii_currentFileID;
		}

		// getters
		public string getName(int a_index)
		{
			if( a_index>=0 && a_index< size)
				return name[a_index];

			throw new ArgumentOutOfRangeException();
		}
		
		public long getFileSize(int a_index)
		{
			if( a_index>=0 && a_index< size)
				return recSize[a_index];

			throw new ArgumentOutOfRangeException();
		}

		public string getNameFromHash(int a_hash)
		{
			// search name from hash
			for(int i=0; i<size; i++)
				if(hash[i] == a_hash)
					return name[i];

			// An empty string means no still has that hash.
			return "";
		}

		public int getIndexFromName(string a_file)
		{
			// search index from name
			for(int i=0; i<size; i++)
				if(name[i] == a_file)
					return i;

			// Returns size, not -1, when the name is absent, so callers must compare against
			// getSize.
			return size;
		}

		public Boolean getInfo(int a_index, out string a_name, out int a_hash)
		{
			if( a_index>=0 && a_index< size)
			{
				a_hash	= hash[a_index];
				a_name	= name[a_index];

				return true;
			}

			// Throws rather than returning false; the out values are only set on success.
			throw new ArgumentOutOfRangeException();
		}

		// sorters
		private class CompareFileByDate : IComparer
		{
			int IComparer.Compare(object a, object b)
			{
				return DateTime.Compare(((FileInfo)a).CreationTime, ((FileInfo)b).CreationTime);
			}
		}
	}

	public class tbl_subStructure
	{// fake class to replace the one that is missing
	}

	static class Program
	{
        [System.Runtime.InteropServices.DllImport("mp4sdk.dll", EntryPoint="mp4api_coInitialise")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern Int32 mp4api_coInitialise();

		/// <summary>
		///The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
            try
            {
                // Console output goes to the debug file only when the marker file exists; any
                // failure is swallowed so startup continues.
                if (System.IO.File.Exists(@"C:\temp\debug\LORDAFEN") == true)
                {
                    // init a debug file
                    StreamWriter sw = new StreamWriter(@"C:\temp\debug\LORDAFEN_debug.txt", false);
                    sw.AutoFlush = true;
                    Console.SetOut(sw);
                }
            }
            catch (Exception)
            {
            }

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			Application.Run(new Form1());

		}
	}
}
