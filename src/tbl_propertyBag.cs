/*
 * Holds attribute/value pairs in a fixed-size array and fills ${name} placeholders in text
 * templates with them. It also offers byte-offset helpers for locating, extracting and copying
 * records in files. parse walks a template through getNextAttribute and resolves each name with
 * get, or, once enablePython has run, evaluates it as an IronPython expression in a scope that add
 * and the update methods keep mirrored. parseFile streams a file through parse in blocks. fileScan
 * returns the start and end offsets of a record, which fileExtract2Buffer or fileCopy can then
 * read.
 */
using System;
using System.Text;
using System.IO;
using PelnoVo;

using IronPython;
using IronPython.Hosting;
using IronPython.Modules;
using IronPython.Runtime;
using Microsoft.Scripting;
using Microsoft.Scripting.Hosting;

// storage class
// designed to hold a dataset and associated data and adds methods to it to allow template filling
//
// 2010-12-06: extended to allow python blocks and control statements to process outputprofile.

namespace SolveTix
{
    public class tbl_propertyBag
    {
        /// <summary>
        /// These stay null until enablePython runs; every method that uses them checks
        /// m_PythonEnabled first.
        /// </summary>
        ScriptEngine py_engine;
        ScriptScope py_scope;
        /// <summary>
        /// Holds only the most recently compiled script or expression and is replaced by each
        /// Python call.
        /// </summary>
        ScriptSource py_source;

        /// <summary>
        /// Only slots 0 to m_nProperties-1 are live; the array never grows beyond m_maxProperties.
        /// </summary>
        tbl_propertyBagProperty[] m_properties;
        int m_nProperties;
        bool m_PythonEnabled = false;
        int m_maxProperties = 64;

        public tbl_propertyBag()
        {
            m_nProperties = 0;
            m_properties = new tbl_propertyBagProperty[m_maxProperties];
        }

        /// <summary>
        /// Sets the capacity; for example, 10 allows ten distinct attributes before add throws.
        /// </summary>
        public tbl_propertyBag(int maxProperties)
        {
            m_maxProperties = maxProperties;
            m_nProperties = 0;
            m_properties = new tbl_propertyBagProperty[m_maxProperties];
        }     

        /// <summary>
        /// Call this before adding properties that scripts must see: values added earlier are not
        /// copied into the new scope, and only later add or update calls set scope variables.
        /// Calling it again builds a fresh engine and scope, which drops earlier variables. It
        /// returns true.
        /// </summary>
        public bool enablePython()
        {
            m_PythonEnabled = true;
     
            py_engine = IronPython.Hosting.Python.CreateEngine();
            py_scope = py_engine.CreateScope();
            // Loading the running assembly lets scripts import and use its types, for example the
            // bag object exposed below.
            py_engine.Runtime.LoadAssembly(System.Reflection.Assembly.GetExecutingAssembly());
            // Scripts get the bag itself plus three helper delegates under the names basename,
            // str2date and date2str, with the signatures shown.
            py_scope.SetVariable("bag", this);
            py_scope.SetVariable("basename", new Func<string,string>(PelnoVo.zenmerexTools.basename));
            py_scope.SetVariable("str2date", new Func<string, long>(PelnoVo.zenmerexTools.str2date));
            py_scope.SetVariable("date2str", new Func<long, string>(PelnoVo.zenmerexTools.date2str));
    
            return m_PythonEnabled;
        }
        /// <summary>
        /// Returns null until enablePython has been called.
        /// </summary>
        public ScriptScope getPythonScope()
        {
            if (!m_PythonEnabled) return null;
            return py_scope;
        }      
        /// <summary>
        /// Returns the slot index of the attribute. An existing name, compared exactly and
        /// case-sensitively, keeps its slot and only has its value replaced. A new name is appended
        /// at index m_nProperties.
        /// </summary>
        public int add(string a_attribute, string a_value)
        {
            int idx;

            // A bag holding m_maxProperties entries rejects the call with OutOfMemoryException.
            if (m_nProperties == m_maxProperties)
                throw new OutOfMemoryException();
            for (idx = 0; idx < m_nProperties;  idx++)
            {
               if (m_properties[idx].attribute == a_attribute) // already in our bag
               {
                   {
                      if (m_PythonEnabled)
                          py_scope.SetVariable(a_attribute, a_value);
                      m_properties[idx].value = a_value;
                      return (idx);
                   }
               }
            }
            // For example, with 3 entries a new name goes to slot 3 and the count becomes 4.
            idx = m_nProperties++;
            m_properties[idx] = new tbl_propertyBagProperty(a_attribute, a_value);
            if (m_PythonEnabled)
                py_scope.SetVariable(a_attribute, a_value);
            return (idx);
        }

        /// <summary>
        /// Matches case-insensitively, unlike add, update and remove. An unknown name returns the
        /// literal text ${name}, so an unresolved placeholder stays visible in the filled template
        /// instead of vanishing.
        /// </summary>
        public string get(string a_attribute)
        {
             if (a_attribute == "")
                return ("");
             for (int idx = 0; idx < m_nProperties; idx++)
             {
                if (String.Compare(a_attribute, m_properties[idx].attribute, true) == 0) // found it
                {
                   return (m_properties[idx].value);// which may be empty but it exists
                }
             }
             return ("${" + a_attribute + "}"); // what the hell - just return it not found, 
                                                // newstyle for compatibility with any string manipulations that may be applied
                                                // to the result. e.g. chg(ss) may be applied to $g2ccs. If these occupy different
                                                // parts of the template then you can't simply check for length = 0
        }
         /// <summary>
         /// The index is a slot as returned by add; an index at or past the current count throws
         /// ArgumentOutOfRangeException.
         /// </summary>
         public string get(int a_attributeID)
        {
           if (a_attributeID < m_nProperties)
              return (m_properties[a_attributeID].value);
           else
              throw new ArgumentOutOfRangeException();
        }
        /// <summary>
        /// Replaces the value of an exactly matching name and mirrors it into the Python scope. It
        /// returns false without adding anything when the name is absent.
        /// </summary>
        public bool update(string a_attribute, string a_newValue)
        {
            for (int idx = 0; idx < m_nProperties; idx++)
            {
               if (m_properties[idx].attribute == a_attribute) // already in our bag
               {
                  m_properties[idx].value = a_newValue;
                  if (m_PythonEnabled)
                      py_scope.SetVariable(a_attribute, a_newValue);
                  return true; // replace old with new.
               }
            }
            return false;
        }
        /// <summary>
        /// Looks the attribute name up from the slot so that the Python variable of the same name
        /// is updated.
        /// </summary>
        public bool update(int a_attributeID, string a_newValue)
        {
           if (a_attributeID < m_nProperties)
           {
              m_properties[a_attributeID].value = a_newValue;
              if (m_PythonEnabled)
                  py_scope.SetVariable(m_properties[a_attributeID].attribute, a_newValue);
              return true; // replace old with new.
           }
           return false;
        }
        /// <summary>
        /// Removes by exact name match and returns false when the name is absent.
        /// </summary>
        public bool remove(string a_attribute)
        {
           for (int idx = 0; idx < m_nProperties; idx++)
            {
               if (m_properties[idx].attribute == a_attribute) // found it
               {
                  if (m_nProperties == 1)
                  {
                     m_nProperties = 0;
                     return true;
                  }
                  else
                  {
                     // The last entry is moved into the freed slot, so slot indexes are not
                     // stable. For example, with [a,b,c], removing a leaves [c,b], and c moves
                     // from index 2 to 0.
                     m_properties[idx] = m_properties[m_nProperties - 1];
                     m_nProperties--;
                     return true;
                  }
               }
            }
            return false;
        }
        /// <summary>
        /// Uses the same swap-with-last removal as the name overload, so the entry that was last
        /// takes this index.
        /// </summary>
        public bool remove(int a_attributeID)
        {
            if (a_attributeID < m_nProperties)
            {
                if (m_nProperties == 1)
                {
                    m_nProperties = 0;
                    return true;
                }
                else
                {
                    m_properties[a_attributeID] = m_properties[m_nProperties - 1];
                    m_nProperties--;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Scans from a_startIndex and returns through the ref arguments the literal text before
        /// the next placeholder (a_copyBack) and the name inside it (a_attribute). The return value
        /// is the index after the placeholder, or -1 once the input is used up. For example, "Hi
        /// ${name}!" from 0 gives copyBack "Hi ", attribute "name" and returns 10. From 10 it gives
        /// copyBack "!" and returns 11. From 11 it returns -1.
        /// </summary>
        private int getNextAttribute(string a_src, int a_startIndex, ref string a_copyBack, ref string a_attribute)
        {
            int varIndex;
            // have we reached the end of the source string?
            if ((a_startIndex >= a_src.Length) || (a_startIndex == -1))
                return (-1); // return failure code, may not be end of recursion yet though as we may have a
                             // pending copyBack string..

            try
            {
                varIndex = a_src.IndexOf("${", a_startIndex);
                // A backslash directly before ${ escapes it. For example, "a\${x}" yields copyBack
                // "a${" with no attribute and returns 4, and the next call copies "x}" literally,
                // so the output is "a${x}".
                if ((varIndex > a_startIndex) && (a_src.Substring(varIndex - 1, 1) == "\\"))
                {
                    a_attribute = "";
                    a_copyBack = a_src.Substring(a_startIndex, varIndex - a_startIndex - 1) + "${";
                    return varIndex+2;
                }
                if (varIndex == -1) // string contains no replaceable characters
                {
                    a_copyBack = a_src.Substring(a_startIndex);
                    a_attribute = "";
                    return (a_src.Length); // end of src string reached
                }
                // A ${ with no closing brace after it is copied through unchanged along with the
                // rest of the text.
                int terminal = a_src.IndexOf("}", varIndex);
                if (terminal == -1) // start of variable without end
                {
                    a_copyBack = a_src.Substring(a_startIndex);
                    a_attribute = "";
                    return (a_src.Length); // end of src string
                }
                // An empty placeholder "${}" gives an empty name, so parse replaces it with
                // nothing.
                if (terminal - varIndex > 2)
                    a_attribute = a_src.Substring(varIndex + 2, terminal - varIndex - 2); // a valid variable name terminated by a }
                else
                    a_attribute = "";
                if (varIndex > a_startIndex) // pending non varible text before variable found
                    a_copyBack = a_src.Substring(a_startIndex, varIndex - a_startIndex);
                else a_copyBack = "";
                return (terminal + 1); // start of next varible.
            }
            catch
            {
                a_copyBack = a_src.Substring(a_startIndex);
                a_attribute = "";
                return (a_src.Length); // lost it somehow
            }
        }

        /// <summary>
        /// Repeatedly pulls the next literal chunk and placeholder from getNextAttribute and
        /// appends the chunk followed by the substitution. Each placeholder is resolved with get,
        /// or evaluated with parsePythonExpression when Python is enabled. An empty template
        /// returns "".
        /// </summary>
        public string parse(string a_template, bool a_ExpandCRLF)
        {
            int src_index = 0;
            string copyBack = "";
            string attribute = "";
            string subst = "";
            string result = "";

            if (a_template.Length == 0)
                return ("");

            while (true)
            {
                src_index = getNextAttribute(a_template, src_index, ref copyBack, ref attribute);
                if (src_index == -1)
                    break;
                if (attribute.Length > 0)
                {
                    if (m_PythonEnabled)
                    {
                        // Templates can write ??? where a double quote is needed inside a Python
                        // expression, such as string literals in ${...}.
                        if (attribute.Contains("???"))
                            attribute = attribute.Replace("???", "\"");
                        subst = parsePythonExpression(attribute);
                    }
                    else
                    {
                        subst = get(attribute);
                    }
                }
                else subst = "";
                // Only substituted values are converted, not the literal template text. Each CRLF
                // (or, failing that, LFCR) pair becomes the <w:br/> line-break element.
                if (a_ExpandCRLF)
                {
                    if (subst.Contains("\r\n"))
                        subst = subst.Replace("\r\n", "<w:br/>");
                    else if (subst.Contains("\n\r"))
                        subst = subst.Replace("\n\r", "<w:br/>");
                }
                result = result + copyBack + subst;
            }
            return (result);
        }

        /// <summary>
        /// Reads the whole stream from position 0 and decodes it as UTF-8; the length is cast to
        /// int.
        /// </summary>
        private string ReadFromStream(MemoryStream ms)
        {
            int length = (int)ms.Length;

            Byte[] buffer = new Byte[length];

            ms.Seek(0, SeekOrigin.Begin);
            ms.Read(buffer, 0, (int)ms.Length);

            return Encoding.GetEncoding("utf-8").GetString(buffer, 0, (int)ms.Length);
        }

        /// <summary>
        /// Runs the script file in the shared scope, so it sees all mirrored properties and the
        /// helpers, and any variables it sets stay in the scope for later calls. It returns the
        /// text the script printed, the exception message if execution fails, or "" when Python is
        /// disabled.
        /// </summary>
        public string parsePythonScriptFile(string a_PythonFile)
        {
            string result = "";

            if (!m_PythonEnabled)
                return "";

            py_source = py_engine.CreateScriptSourceFromFile(a_PythonFile);
            MemoryStream stream = new MemoryStream();
            // Each call sends the runtime's output to a fresh memory stream, so the returned text
            // holds only this run's printed output.
            py_engine.Runtime.IO.SetOutput(stream, new StreamWriter(stream));
           
            try
            {
                py_source.Execute(py_scope);
                result = ReadFromStream(stream);
                stream.Close();
            }
            catch (Exception e)
            {
                result = e.Message;
                stream.Close();
            }
            return (result);
        }
        /// <summary>
        /// Same capture-and-return behaviour as parsePythonScriptFile, but for a block of
        /// statements given as a string. When Python is disabled it returns the code text
        /// unchanged.
        /// </summary>
        public string parsePythonStatements(string a_PythonCode)
        {
            string result = "";

            if (!m_PythonEnabled)
                return a_PythonCode;

            py_source = py_engine.CreateScriptSourceFromString(a_PythonCode, SourceCodeKind.Statements);
            MemoryStream stream = new MemoryStream();
            py_engine.Runtime.IO.SetOutput(stream, new StreamWriter(stream));
           
            try
            {
                py_source.Execute(py_scope);
                result = ReadFromStream(stream);
                stream.Close();
            }
            catch (Exception e)
            {
                result = e.Message;
                stream.Close();
            }
            return (result);
        }

        /// <summary>
        /// Evaluates one expression in the shared scope and returns its ToString text; this is how
        /// parse resolves placeholders when Python is enabled. When Python is disabled it returns
        /// the code unchanged.
        /// </summary>
        public string parsePythonExpression(string a_PythonCode)
        {
            if (!m_PythonEnabled)
                return a_PythonCode;

            py_source = py_engine.CreateScriptSourceFromString(a_PythonCode, SourceCodeKind.Expression);
            try
            {
                object result = py_source.Execute(py_scope);
                return (result.ToString());
            }
            catch
            {
                // Any failure, including a null result whose ToString throws inside the try,
                // yields the same ${...} marker that get returns for unknown names.
                return ("${" + a_PythonCode + "}"); // what the hell - just return it not found,
            }
        }

        
        /// <summary>
        /// Same as parse.
        /// </summary>
        public string parseLine(string a_template, bool a_expandCRLF)
        {
            return (parse(a_template, a_expandCRLF));
        }

        /// <summary>
        /// Fills the placeholders of a source file into a target file. It returns false if the
        /// source is missing or either file cannot be opened, and true otherwise.
        /// </summary>
        public bool parseFile(string a_srcFilename, string a_targetFilename)
        {
            System.IO.FileStream srcFileStream;
            System.IO.FileStream destFileStream;
            byte[] buffer = new byte[4096];
            byte[] resultBytes;
            int targetBytesCopied;
            int sourceBytesCopied;
            string temp;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (!File.Exists(a_srcFilename))
                return (false);
            // An existing target is first renamed to target.old, replacing any older .old file. If
            // opening the new target then fails, the previous content remains only in the .old
            // file.
            if (File.Exists(a_targetFilename))
            {
                if (File.Exists(a_targetFilename+".old"))
                    File.Delete(a_targetFilename+".old");
                File.Move(a_targetFilename, a_targetFilename+".old");
            }
            try
            {
                destFileStream = File.Open(a_targetFilename, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
            }
            catch
            {
                return (false);
            }
            try
            {
                srcFileStream = File.Open(a_srcFilename, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch
            {
                // The target is already open at this point, so it is closed before the failure
                // return.
                destFileStream.Close();
                return (false);
            }

            // The source is read in blocks of up to 4096 bytes. Each block is decoded as ASCII,
            // parsed on its own with CR/LF expansion off, and written as ASCII bytes.
            while ((sourceBytesCopied = srcFileStream.Read(buffer, 0, 4096)) != 0)
            {
                temp = parse(ascii.GetString(buffer, 0, sourceBytesCopied), false);
                resultBytes = ascii.GetBytes(temp);
                targetBytesCopied = ascii.GetByteCount(temp);
                destFileStream.Write(resultBytes, 0, targetBytesCopied);
            }
            try { destFileStream.Close(); }
            catch { }
            try { srcFileStream.Close(); }
            catch { }
            return (true);
        }

        /// <summary>
        /// Opens the file, delegates to the stream overload and closes the file on both outcomes.
        /// The ref offsets are filled as described there.
        /// </summary>
        public bool fileScan(string a_srcFilename, long a_startIndex, string a_recordStart, ref long a_recordStartIndex,
                            string a_recordEnd, ref long a_recordEndIndex, string a_findInRecord)
        {
            System.IO.FileStream fdi = System.IO.File.Open(a_srcFilename, FileMode.Open, FileAccess.Read, FileShare.Read);
            if (!fileScan(fdi, a_startIndex, a_recordStart, ref a_recordStartIndex, a_recordEnd, ref a_recordEndIndex, a_findInRecord))
            {
                fdi.Close();
                return false;
            }
            fdi.Close();
            return (true);
        }


        /// <summary>
        /// Starting at a_startIndex, finds the record-start marker whose record contains
        /// a_findInRecord, then the next record-end marker after that text. It sets
        /// a_recordStartIndex to the first byte of that start marker and a_recordEndIndex to one
        /// past the last byte of the end marker. It returns false at end of file without a full
        /// match, and a_recordStartIndex may already have been changed by then.
        /// </summary>
        public bool fileScan(System.IO.FileStream fdi, long a_startIndex, string a_recordStart, ref long a_recordStartIndex,
                             string a_recordEnd, ref long a_recordEndIndex, string a_findInRecord)
        {
            long bytesRead;

            // initialise file stream to use.
            int currentStartOfRecordMatchIndex = 0;
            int currentEndOfRecordMatchIndex = 0;
            int currentFindInRecordMatchIndex = 0;
            int scanStatusCode = 0;
            int count;

            // search buffer
            const int bufSize = 4096;
            byte[] buffer = new byte[bufSize];

            byte[] sof;
            byte[] eof;
            byte[] fir;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            // Each marker must be at least one byte long, because the first comparison indexes
            // element 0 and an empty array throws IndexOutOfRangeException.
            sof = ascii.GetBytes(a_recordStart);
            currentStartOfRecordMatchIndex = 0;
            eof = ascii.GetBytes(a_recordEnd);
            currentEndOfRecordMatchIndex = 0;
            fir = ascii.GetBytes(a_findInRecord);
            currentFindInRecordMatchIndex = 0;
            fdi.Seek(a_startIndex, System.IO.SeekOrigin.Begin);

            // bytesRead is the absolute file offset of buffer[0]; it starts at a_startIndex
            // because of the Seek above. The match counters live outside the read loop, so a
            // marker that crosses a 4096-byte boundary still matches.
            bytesRead = a_startIndex;

            while (true) // may need to loop a number of times to find full dive tag in whole file
            {
                if ((count = fdi.Read(buffer, 0, bufSize)) <= 0)
                    return false;
                for (int bufferIndex = 0; bufferIndex < count; bufferIndex++)
                {
                    switch (scanStatusCode)
                    {
                        case 0: // looking at the sof match
                            if (sof[currentStartOfRecordMatchIndex] == buffer[bufferIndex])
                            {
                                currentStartOfRecordMatchIndex++;
                                if (currentStartOfRecordMatchIndex == sof.Length)
                                {
                                    currentEndOfRecordMatchIndex = 0;
                                    currentStartOfRecordMatchIndex = 0;
                                    currentFindInRecordMatchIndex = 0;
                                    scanStatusCode = 1;
                                    // For example, if a 5-byte marker completes at bufferIndex 10
                                    // of the block read at offset 4096, the start is 4096+10-5+1 =
                                    // 4102, and the marker occupies bytes 4102 to 4106.
                                    a_recordStartIndex = bytesRead + bufferIndex - sof.Length + 1;
                                }
                            }
                            else
                            {
                                // The byte that broke a partial match may itself open the marker.
                                currentStartOfRecordMatchIndex = (sof[0] == buffer[bufferIndex]) ? 1 : 0;
                            }
                            break;
                        // Both the search text and a further start marker are tracked. If another
                        // record starts before the search text is seen, the start offset moves to
                        // that newer record, so the reported start is the one closest before the
                        // match.
                        case 1: // looking for both find in record and sof (next dive start)
                            if (fir[currentFindInRecordMatchIndex] == buffer[bufferIndex])
                            {
                                currentFindInRecordMatchIndex++;
                                if (currentFindInRecordMatchIndex == fir.Length)
                                {
                                    currentEndOfRecordMatchIndex = 0;
                                    currentStartOfRecordMatchIndex = 0;
                                    currentFindInRecordMatchIndex = 0;
                                    scanStatusCode = 2;
                                    // continue skips the start-marker check for the byte that
                                    // completed the search text.
                                    continue;
                                }
                            }
                            else
                            {
                                currentFindInRecordMatchIndex = (fir[0] == buffer[bufferIndex]) ? 1 : 0;
                            }
                            if (sof[currentStartOfRecordMatchIndex] == buffer[bufferIndex])
                            {
                                currentStartOfRecordMatchIndex++;
                                if (currentStartOfRecordMatchIndex == sof.Length)
                                {
                                    currentEndOfRecordMatchIndex = 0;
                                    currentStartOfRecordMatchIndex = 0;
                                    currentFindInRecordMatchIndex = 0;
                                    scanStatusCode = 1;
                                    a_recordStartIndex = bytesRead + bufferIndex - sof.Length + 1;
                                    continue;
                                }
                            }
                            else
                            {
                                currentStartOfRecordMatchIndex = (sof[0] == buffer[bufferIndex]) ? 1 : 0;
                            }
                            break;
                        case 2: // running to eof
                            if (eof[currentEndOfRecordMatchIndex] == buffer[bufferIndex])
                            {
                                currentEndOfRecordMatchIndex++;
                                if (currentEndOfRecordMatchIndex == eof.Length)
                                {
                                    // The end offset is exclusive. Passing the two offsets to
                                    // fileExtract2Buffer returns the record including both
                                    // markers.
                                    a_recordEndIndex = bytesRead + bufferIndex + 1;
                                    return true;
                                }
                            }
                            else
                            {
                                currentEndOfRecordMatchIndex = (eof[0] == buffer[bufferIndex]) ? 1 : 0;
                            }
                            break;
                    }
                }
                // Advances the absolute offset by the bytes just consumed before the next read.
                bytesRead += count;
            }
        }

        /// <summary>
        /// Opens the file, extracts the range with the stream overload and closes the file again.
        /// </summary>
        public string fileExtract2Buffer(string a_srcFilename, long copyStartIndex, long copyEndIndex)
        {
            System.IO.FileStream fdi = System.IO.File.Open(a_srcFilename, FileMode.Open, FileAccess.Read, FileShare.Read);
            string bigString = fileExtract2Buffer(fdi, copyStartIndex, copyEndIndex);
            fdi.Close();
            return (bigString);
        }
        /// <summary>
        /// Reads exactly copyEndIndex - copyStartIndex bytes from copyStartIndex and decodes them
        /// as ASCII; the length is cast to int.
        /// </summary>
        public string fileExtract2Buffer(System.IO.FileStream fdi, long copyStartIndex, long copyEndIndex)
        {
            byte[] buffer;
            int length;
            int bytes;
            string TextRead;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            length = (int)(copyEndIndex - copyStartIndex);
            buffer = new byte[length];

            fdi.Seek(copyStartIndex, System.IO.SeekOrigin.Begin);
            bytes = fdi.Read(buffer, 0, length);
            // A single read that returns fewer bytes than requested, for example at end of file,
            // yields "" instead of partial text.
            if (bytes != length) return ("");

            TextRead = ascii.GetString(buffer);
            return (TextRead);
        }
        /// <summary>
        /// Copies raw bytes from copyStartIndex of the source to the target's current position in
        /// blocks of up to 4096 bytes. It stops after copyNbytes bytes or at end of source,
        /// whichever comes first.
        /// </summary>
        public bool fileCopy(System.IO.FileStream fd_src, long copyStartIndex, int copyNbytes, 
                             System.IO.FileStream fd_target)
        {
           byte[] buffer = new byte[4096];
           int bytes;
           int nBytes;

           System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

           // -1 means copy to the end of the source; the large count keeps the loop going until
           // Read returns 0.
           if (copyNbytes == -1)
               nBytes = 999999999;
           else
               nBytes = copyNbytes;

           fd_src.Seek(copyStartIndex, System.IO.SeekOrigin.Begin);
           
           while (nBytes > 0)
           {
               if (nBytes > 4096)
                   bytes = fd_src.Read(buffer, 0, 4096);
               else
                   bytes = fd_src.Read(buffer, 0, nBytes);
               if (bytes <= 0)
                   break;
               string TextRead = ascii.GetString(buffer, 0, bytes);
               

               if (TextRead == "") TextRead = "s";
               
               // The bytes read are written unchanged; the decoded text above does not affect what
               // is written.
               fd_target.Write(buffer, 0, bytes);
               nBytes -= bytes;
           }
           // Returns true in every case that reaches here, including when nothing was copied.
           return (true);
        }
    }
}
