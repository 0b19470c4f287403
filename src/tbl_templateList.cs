/*
 * Keeps a fixed-capacity list of template folders for one project in parallel arrays, where slot i
 * of the name, config flag, two hash and template arrays all describe the same entry. load
 * rebuilds the list from the project's templates directory, add, update and remove edit it
 * afterwards, and lookups go by index, by name or by either hash. Index getters throw
 * ArgumentOutOfRangeException outside 0..size-1, while the hash setters return false instead.
 */
using System;
using System.IO;

namespace SolveTix
{
    public class tbl_templateList 
    {
        string []name;
        bool []hasConfig;
        int []hash;
        int []hash2;
        int size;
        tbl_template []templates;

        /// <summary>
        /// The arrays are allocated once at this length and never grown, so at most 128 entries
        /// fit; one more in load or add throws IndexOutOfRangeException.
        /// </summary>
        int maxSize = 128;

        public tbl_templateList()
        {
            name = new string[maxSize];
            hasConfig = new bool[maxSize];
            hash = new int[maxSize];
            hash2 = new int[maxSize];
            templates = new tbl_template[maxSize];
            size = 0;
        }

        public int load(string a_projectBasePath, string a_projectName)
        {
            // Resets the count before scanning, so a reload replaces earlier entries instead of
            // appending; a missing directory leaves the list empty and returns 0.
            size = 0;

            string templatePath = a_projectBasePath + "/" + a_projectName + "/templates";
            DirectoryInfo templateDir = new DirectoryInfo(templatePath); 

            if (templateDir.Exists)
            { 
                DirectoryInfo [] templateDirList;
                templateDirList = templateDir.GetDirectories("*");
                // Every subdirectory becomes an entry named after the folder, whether or not it
                // holds a template file.
                foreach (DirectoryInfo tdir in templateDirList)
                {
                    name[size] = tdir.Name;
                    hasConfig[size] = false;
                    hash[size] = 0;
                    hash2[size] = 0;
                    templates[size] = new tbl_template();
                    FileInfo []templateFile;
                    templateFile = tdir.GetFiles("template.dbf");
                    foreach(FileInfo tf in templateFile)
                    {
                        // hasConfig becomes true only when template.dbf is found and
                        // tbl_template.loadFile reports success.
                        if (templates[size].loadFile(tf.FullName))
                        {
                            hasConfig[size] = true;
                            break;
                        }
                    }
                    size++;
                }
            }

            return size;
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

        public bool setAltHash(int a_index, int a_hash)
        {
            if ((a_index >= 0) && (a_index < size))
            {
			    this.hash2[a_index] = a_hash;
                return true;
            }
            return false;
        }

        public string getName(int a_index)
        {
            if ((a_index >= 0) && (a_index < size))
            {
                return name[a_index];
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        public int getIndex(string a_templateName)
        {
            for(int i = 0; i < size; i++)
            {
                if(this.name[i] == a_templateName)
                {
                    return i;
                }  
            }

            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Checks the primary then the alternate hash of each entry in order, so the first entry
        /// matching either wins, and an empty string means none did. Entries never given a hash
        /// keep 0, so a query for 0 matches the first of them.
        /// </summary>
        public string getNameFromHash(int a_hash)
        {
            for (int i = 0; i < size; i++)
            {
                if (this.hash[i] == a_hash)
                {
                    return this.name[i];
                }
                if (this.hash2[i] == a_hash)
                {
                    return this.name[i];
                }
            }
            return ("");
        }

      
        /// <summary>
        /// Returns the config flag as the result and hands back only the primary hash, not the
        /// alternate one.
        /// </summary>
        public bool getInfo(int a_index, out string  a_name, out int a_hash)
        {
            if ((a_index >= 0) && (a_index < size))
            {
                a_hash = this.hash[a_index];
                a_name = this.name[a_index];
                return this.hasConfig[a_index];
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        public bool getHasConfig(int a_index)
        {
            if ((a_index >= 0) && (a_index < size))
            {
                return this.hasConfig[a_index];
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }


        /// <summary>
        /// Appends an entry with no template object, no config and zero hashes, and returns its
        /// slot index.
        /// </summary>
        public int add(string a_name)
        {
            int i = size;
            name[i] = a_name;
            this.hasConfig[i] = false;
            hash[i] = 0;
            hash2[i] = 0;
            size++;
            return i;
        }

        public bool update(int a_index, string a_updateOptions, string a_name)
        {
            int i = a_index;
            bool retVal = false;
            // Only an options string containing an uppercase N renames the entry, since Contains
            // is case-sensitive; anything else leaves it unchanged and returns false.
            if (a_updateOptions.Contains("N"))
            {
                name[i] = a_name;
                retVal = true;
            }
            return retVal;
        }


        public bool remove(string a_name)
        {
            for (int i = 0; i < size; i++)
            {
                if (this.name[i] == a_name)
                {
                    // Moves every later entry down one slot over the removed one, keeping the
                    // name, hash and config arrays aligned; only the first entry with the name
                    // goes.
                    int j = i + 1;
                    while (j < size)
                    {
                        this.name[i] = this.name[j];
                        this.hash[i] = this.hash[j];
                        this.hash2[i] = this.hash2[j];
                        this.hasConfig[i] = this.hasConfig[j];
                        j++;
                        i++;
                    }
                    size--;
                    return true;
                }
            }
            return false;
        }
    }


}
