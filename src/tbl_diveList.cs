/*
 * Keeps a list of up to 2000 dives in parallel fixed-size arrays, where one index describes the
 * same dive in every array. load clears the list and fills one entry per "Dive*" folder under the
 * project's dive folder. It reads dive.dbf through tbl_dive for the friendly name, number and open
 * state, and counts the files in the Video, Clips and Stills subfolders. add appends an entry,
 * remove shifts later entries down, and update changes chosen fields in place, so every array
 * stays aligned. Callers set the hashes after loading and look names up by hash. Index getters
 * throw ArgumentOutOfRangeException outside 0..size-1.
 */
using System;
using System.Linq;
using System.IO;

namespace SolveTix
{
    public class tbl_diveList
    {
        /// <summary>
        /// The parallel arrays are all sized maxSize; slots at or beyond size can hold stale data
        /// from earlier entries.
        /// </summary>
        string[] name;
        bool[] hasConfig;
        /// <summary>
        /// hash and hash2 are 0 after load or add; only setHash and setAltHash give them other
        /// values.
        /// </summary>
        int[] hash;
        int[] hash2;
        /// <summary>
        /// Highest dive number seen; load and add only raise it, remove never lowers it, and the
        /// lastDiveNumber setter can overwrite it.
        /// </summary>
        int ii_maxDiveNo;

        string[] friendlyName;
        int[] diveNo;
        int[] noVideoSegments;
        int[] noVideoClips;
        int[] noVideoPhotos;
        bool[] diveStatus;

        /// <summary>
        /// Count of used slots, which is also the index the next load or add writes to.
        /// </summary>
        int size;
        int maxSize = 2000;



        /// <summary>
        /// All arrays are allocated once at full capacity; the list never grows past maxSize.
        /// </summary>
        public tbl_diveList()
        {
            this.name = new string[this.maxSize];
            this.hasConfig = new bool[this.maxSize];
            this.hash = new int[this.maxSize];
            this.hash2 = new int[this.maxSize];

            this.friendlyName = new string[this.maxSize];
            this.diveNo = new int[this.maxSize];
            this.noVideoClips = new int[this.maxSize];
            this.noVideoSegments = new int[this.maxSize];
            this.noVideoPhotos = new int[this.maxSize];
            this.diveStatus = new bool[this.maxSize];

            this.size = 0;
        }


        public int lastDiveNumber
        {
            get
            {
                return this.ii_maxDiveNo;
            }
            set
            {
                this.ii_maxDiveNo = value;
            }
        }

        

        /// <summary>
        /// Returns the number of entries found. A missing dive folder leaves the list empty and
        /// returns 0 with lastDiveNumber 0. The path is joined with "/" separators.
        /// </summary>
        public int load(string a_projectBasePath, string a_projectName)
        {
            this.size = 0; ii_maxDiveNo = 0;
            string ls_path = a_projectBasePath + @"/" + a_projectName + @"/dive";
            DirectoryInfo idi_directory = new DirectoryInfo(ls_path);

            if (idi_directory.Exists)
            {
                // Get the directories in the current directory.
                DirectoryInfo[] idi_subDirectories = idi_directory.GetDirectories("Dive*");
                foreach (DirectoryInfo idi_subDirectory in idi_subDirectories)
                {
                    this.name[this.size] = idi_subDirectory.Name;
                    this.friendlyName[this.size] = idi_subDirectory.Name;
                    this.diveNo[this.size] = 0;
                    this.noVideoSegments[this.size] = 0;
                    this.noVideoClips[this.size] = 0;
                    this.noVideoPhotos[this.size] = 0;
                    this.hasConfig[this.size] = false;
                    this.diveStatus[this.size] = false;
                    this.hash[this.size] = 0;
                    this.hash2[this.size] = 0;
                    
                    // Only a file named dive.dbf is read; a folder without one keeps its folder
                    // name as friendly name, dive number 0, no config and a closed state.
                    FileInfo[] li_files = idi_subDirectory.GetFiles("dive.dbf");
                    // hasConfig becomes true whenever dive.dbf exists, even when loadFile fails.
                    // In that case the folder name and dive number 0 remain.
                    foreach (FileInfo li_fileinfo in li_files)
                    {
                        tbl_dive ldv_tblDive = new tbl_dive();
                        if (ldv_tblDive.loadFile(li_fileinfo.FullName,true))
                        {
                            // The open state is only read when dive.dbf loads; otherwise it stays
                            // closed.
                            this.diveStatus[this.size] = ldv_tblDive.isDiveActive();
                            this.friendlyName[this.size] = ldv_tblDive.optDiveName;
                            this.diveNo[this.size] = ldv_tblDive.diveNumber;
                            if (this.diveNo[this.size] > this.ii_maxDiveNo)
                            {
                                this.ii_maxDiveNo = this.diveNo[this.size];
                            }
                        }
                        this.hasConfig[this.size] = true;
                    }

                    // Only files directly inside the Video folder are counted. Any error while
                    // listing, such as denied access, records 0 instead of stopping the scan;
                    // Clips and Stills are counted the same way below.
                    try
                    {

                        // Count the number of videos in the dive
                        DirectoryInfo[] li_diSegments = idi_subDirectory.GetDirectories("Video", SearchOption.TopDirectoryOnly);
                        if (li_diSegments.Length > 0)
                        {
                            FileInfo[] li_fiSegments = li_diSegments[0].GetFiles();
                            this.noVideoSegments[this.size] = li_fiSegments.Length;
                        }
                        else
                        {
                            this.noVideoSegments[this.size] = 0;
                        }
                    }
                    catch
                    {
                        this.noVideoSegments[this.size] = 0;
                    }

                    try
                    {
                        // count the number of clips taken in a dive
                        DirectoryInfo[] li_diVClips = idi_subDirectory.GetDirectories("Clips", SearchOption.TopDirectoryOnly);
                        if (li_diVClips.Length > 0)
                        {
                            FileInfo[] li_fiVClips = li_diVClips[0].GetFiles();
                            this.noVideoClips[this.size] = li_fiVClips.Length;
                        }
                        else
                        {
                            this.noVideoClips[this.size] = 0;
                        }
                    }
                    catch
                    {
                        this.noVideoClips[this.size] = 0;
                    }

                    try
                    {
                        // count the number of photos taken in a dive
                        DirectoryInfo[] li_diPhotos = idi_subDirectory.GetDirectories("Stills", SearchOption.TopDirectoryOnly);
                        if (li_diPhotos.Length > 0)
                        {
                            FileInfo[] li_fiPhotos = li_diPhotos[0].GetFiles();
                            this.noVideoPhotos[this.size] = li_fiPhotos.Length;
                        }
                        else
                        {
                            this.noVideoPhotos[this.size] = 0;
                        }
                    }
                    catch
                    {
                        this.noVideoPhotos[this.size] = 0;
                    }


                    this.size++;
                    
                }
            }

            // The largest dive number is raised to at least the folder count. For example, three
            // folders with dive numbers 1, 2 and 0 give 2, which is then raised to 3.
            if (size > this.ii_maxDiveNo)
            {
                this.ii_maxDiveNo = size;
            }
            return this.size;

        }

        public int getSize()
        {
            return this.size;
        }

        public int getMaxSize()
        {
            return this.maxSize;
        }

        /// <summary>
        /// An index outside 0..size-1 returns false instead of throwing, unlike the getters;
        /// setAltHash follows the same rule for hash2.
        /// </summary>
        public bool setHash(int a_index, int a_hash)
        {
            if (a_index >= 0 && a_index < this.size)
            {
                this.hash[a_index] = a_hash;
                return true;
            }
            return false;
        }

        public bool setAltHash(int a_index, int a_hash)
        {
            if (a_index >= 0 && a_index < this.size)
            {
                this.hash2[a_index] = a_hash;
                return true;
            }
            return false;
        }

        public string getName(int a_index)
        {
            if (a_index >= 0 && a_index < this.size)
            {
                return this.name[a_index];
            }
            throw new System.ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Returns the first slot holding the dive number and throws if there is none. All folders
        /// read without dive.dbf have number 0, so getIndex(0) finds the first of them.
        /// </summary>
        public int getIndex(int a_diveNo)
        {
            int li_loop;
            for (li_loop = 0; li_loop < this.size; li_loop++)
            {
                if (this.diveNo[li_loop] == a_diveNo)
                {
                    return li_loop;
                }
            }
            throw new System.ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Each slot is tested on its primary hash and then its alternate hash, and the first slot
        /// matching either wins; "" means no match. Because unset hashes are 0, searching for 0
        /// returns the first slot whose hash was never set.
        /// </summary>
        public string getNameFromHash(int a_hash)
        {
            int li_loop;
            for (li_loop = 0; li_loop < this.size; li_loop++)
            {
                if (this.hash[li_loop] == a_hash)
                {
                    return this.name[li_loop];
                }
                if (this.hash2[li_loop] == a_hash)
                {
                    return this.name[li_loop];
                }
            }
            return "";
        }




        /// <summary>
        /// Gives the name and primary hash through the out parameters and returns whether the dive
        /// had a dive.dbf.
        /// </summary>
        public bool getInfo(int a_index, out string a_name, out int a_hash)
        {
            if (a_index >= 0 && a_index < this.size)
            {
                a_hash = this.hash[a_index];
                a_name = this.name[a_index];
                return this.hasConfig[a_index];
            }
            throw new System.ArgumentOutOfRangeException();
        }


        public bool getHasConfig(int a_index)
        {
            if (a_index >= 0 && a_index < this.size)
            {
                return this.hasConfig[a_index];
            }
            throw new System.ArgumentOutOfRangeException();
        }


        /// <summary>
        /// The open state comes only from a dive.dbf that loaded; entries made by add or read
        /// without that file report false.
        /// </summary>
        public bool isDiveOpen(int a_index)
        {
            if (a_index >= 0 && a_index < this.size)
            {
                return this.diveStatus[a_index];
            }
            throw new System.ArgumentOutOfRangeException();
        }


        public string getFriendlyName(int a_index)
        {
            if (a_index >= 0 && a_index < this.size)
            {
                return this.friendlyName[a_index];
            }
            throw new System.ArgumentOutOfRangeException();
        }

        public int getDiveNo(int a_index)
        {
            if (a_index >= 0 && a_index < this.size)
            {
                return this.diveNo[a_index];
            }
            throw new System.ArgumentOutOfRangeException();
        }

        public int getNoSegments(int a_index)
        {
            if (a_index >= 0 && a_index < this.size)
            {
                return this.noVideoSegments[a_index];
            }
            throw new System.ArgumentOutOfRangeException();
        }

        public int getNoClips(int a_index)
        {
            if (a_index >= 0 && a_index < this.size)
            {
                return this.noVideoClips[a_index];
            }
            throw new System.ArgumentOutOfRangeException();
        }

        public int getNoPhotos(int a_index)
        {
            if (a_index >= 0 && a_index < this.size)
            {
                return this.noVideoPhotos[a_index];
            }
            throw new System.ArgumentOutOfRangeException();
        }


        /// <summary>
        /// Adds a dive known by its name alone, as load lists a folder without dive.dbf: the name
        /// is also the friendly name and every number is 0. Returns -1 when the list is full.
        /// </summary>
        public int add(string a_name)
        {
            return add(a_name, 0, a_name, 0, 0, 0);
        }


        /// <summary>
        /// Add a new dive record to the dive manager object.
        /// </summary>
        public int add(string a_name, int a_diveNo, string a_friendlyName, int a_noVideo, int a_noClips, int a_noPhoto)
        {
            // The slot index is captured before size is incremented so it can be returned. When
            // the list is full, -1 is returned and nothing changes. hasConfig stays false even
            // when a dive number is given.
            int li_size = this.size;
            if (this.size == this.maxSize)
            {
                return -1;
            }
            this.name[li_size] = a_name;
            this.hasConfig[li_size] = false;

            this.friendlyName[li_size] = a_friendlyName;
            this.diveNo[li_size] = a_diveNo;
            this.noVideoClips[li_size] = a_noClips;
            this.noVideoSegments[li_size] = a_noVideo;
            this.noVideoPhotos[li_size] = a_noPhoto;
            // A reused slot must not pass on the removed dive's state or hashes.
            this.diveStatus[li_size] = false;
            this.hash[li_size] = 0;
            this.hash2[li_size] = 0;

            // Adding a higher dive number raises lastDiveNumber, which load's scan would otherwise
            // set.
            if (a_diveNo > this.ii_maxDiveNo)
            {
                this.ii_maxDiveNo = a_diveNo;
            }

            this.size++;
            return li_size;
        }

        /// <summary>
        /// Each letter in a_updateOptions selects one field to copy: N name, F friendly name, D
        /// dive number, C clips, V video segments, S stills. For example, "DV" sets the dive number
        /// and video count. The match is case-sensitive, so "dv" changes nothing. Returns false
        /// when no letter matched. The index is not range-checked, a null option string throws, and
        /// a new dive number does not raise lastDiveNumber.
        /// </summary>
        public bool update(int a_index, string a_updateOptions, string a_name, int a_diveNo, string a_friendlyName, int a_noVideo, int a_noClips, int a_noPhoto)
        {
            int li_index = a_index;
            bool lb_update = false;

            if (a_updateOptions.Contains("N"))
            {
                this.name[li_index] = a_name;
                lb_update = true;
            }

            if (a_updateOptions.Contains("F"))
            {
                this.friendlyName[li_index] = a_friendlyName;
                lb_update = true;
            }

            if (a_updateOptions.Contains("D"))
            {
                this.diveNo[li_index] = a_diveNo;
                lb_update = true;
            }


            if (a_updateOptions.Contains("C"))
            {
                this.noVideoClips[li_index] = a_noClips;
                lb_update = true;
            }

            if (a_updateOptions.Contains("V"))
            {
                this.noVideoSegments[li_index] = a_noVideo;
                lb_update = true;
            }

            if (a_updateOptions.Contains("S"))
            {
                this.noVideoPhotos[li_index] = a_noPhoto;
                lb_update = true;
            }

            return lb_update;
        }

        /// <summary>
        /// Removes only the first entry with this name. Every later slot moves down one in all
        /// arrays, keeping their order. For example, with size 4, removing slot 1 moves slots 2 and
        /// 3 to 1 and 2, and size becomes 3. Returns false when no name matches.
        /// </summary>
        public bool remove(string a_name)
        {
            int li_loop;

            for (li_loop = 0; li_loop < this.size; li_loop++)
            {
                if (this.name[li_loop] == a_name)
                {
                    int li_loop2;
                    li_loop2 = li_loop + 1;
                    while (li_loop2 < this.size)
                    {
                        this.name[li_loop] = this.name[li_loop2];
                        this.hash[li_loop] = this.hash[li_loop2];
                        this.hash2[li_loop] = this.hash2[li_loop2];
                        this.hasConfig[li_loop] = this.hasConfig[li_loop2];

                        this.friendlyName[li_loop] = this.friendlyName[li_loop2];
                        this.diveNo[li_loop] = this.diveNo[li_loop2];
                        this.noVideoClips[li_loop] = this.noVideoClips[li_loop2];
                        this.noVideoSegments[li_loop] = this.noVideoSegments[li_loop2];
                        this.noVideoPhotos[li_loop] = this.noVideoPhotos[li_loop2];
                        this.diveStatus[li_loop] = this.diveStatus[li_loop2];

                        li_loop2++;
                        li_loop++;
                    }
                    this.size--;
                    return true;
                }
            }
            return false;
        }



        /// <summary>
        /// Works the same as the name version but matches the first entry with this dive number.
        /// Among several folders with number 0, only the first is removed. lastDiveNumber is left
        /// unchanged.
        /// </summary>
        public bool remove(int a_diveNo)
        {
            int li_loop;

            for (li_loop = 0; li_loop < this.size; li_loop++)
            {
                if (this.diveNo[li_loop] == a_diveNo)
                {
                    int li_loop2;
                    li_loop2 = li_loop + 1;
                    while (li_loop2 < this.size)
                    {
                        this.name[li_loop] = this.name[li_loop2];
                        this.hash[li_loop] = this.hash[li_loop2];
                        this.hash2[li_loop] = this.hash2[li_loop2];
                        this.hasConfig[li_loop] = this.hasConfig[li_loop2];

                        this.friendlyName[li_loop] = this.friendlyName[li_loop2];
                        this.diveNo[li_loop] = this.diveNo[li_loop2];
                        this.noVideoClips[li_loop] = this.noVideoClips[li_loop2];
                        this.noVideoSegments[li_loop] = this.noVideoSegments[li_loop2];
                        this.noVideoPhotos[li_loop] = this.noVideoPhotos[li_loop2];
                        this.diveStatus[li_loop] = this.diveStatus[li_loop2];

                        li_loop2++;
                        li_loop++;
                    }
                    this.size--;
                    return true;
                }
            }
            return false;
        }
    }

        




}
