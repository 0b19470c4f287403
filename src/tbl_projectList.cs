/*
 * Holds up to 1000 project entries in parallel arrays that share one index: a name, whether
 * project.dbf was found, a dive count and two hashes. load rebuilds the entries from the
 * subdirectories of a base folder. setHash and setAltHash fill in the hashes afterwards, so that
 * getNameFromHash can map a hash back to a name. Getters throw ArgumentOutOfRangeException for an
 * index outside 0..size-1, while the setters return false.
 */
using System;
using System.IO;

namespace SolveTix
{
	public class tbl_projectList 
	{

		private string	[] name;
		private bool	[] hasConfig;
		private int		[] hash;
		private int		[] hash2;
		private int		[] noDives;
		private int		size;
		/// <summary>
		/// Capacity is checked by load, which stops at 1000 entries, but not by add, where the
		/// 1001st entry throws IndexOutOfRangeException.
		/// </summary>
		private int		maxSize = 1000;

		public tbl_projectList() 
		{
			name	= new string[maxSize];
			hasConfig = new bool[maxSize];
			hash	= new int   [maxSize];
			hash2	= new int   [maxSize];
			noDives = new int   [maxSize];
			size = 0;
		}

		public int load(string a_projectBasePath)
		{
			// size is reset first, so a second load replaces the earlier entries; a path that
			// DirectoryInfo rejects makes load return 0.
			size = 0;
			DirectoryInfo root;

			try
			{
				root = new DirectoryInfo(a_projectBasePath);
			}
			catch
			{
				return 0;
			}

			if (root.Exists)
			{
				// there shoult not be a system.dbf in this directory
				FileInfo [] files = root.GetFiles("system.dbf");
				foreach (FileInfo file in files)
				{
				}

				DirectoryInfo [] projects = root.GetDirectories();
				foreach (DirectoryInfo proj in projects)
				{
					if (size == maxSize)
						break;
					// The slot at size is written before the project.dbf check, but size advances
					// only when that file exists, so the next folder overwrites a folder that
					// lacks it or whose scan throws.
					name[size] = proj.Name;
					hasConfig[size] = false; // default
					noDives[size] = 0;
					try
					{
						files = proj.GetFiles("project.dbf");
						if (files.Length > 0)
						{
							foreach (FileInfo file in files)
							{
								hasConfig[size] = true ;
							}

							DirectoryInfo []dives;
							dives = proj.GetDirectories("dive");
							if (dives.Length > 0)
							{
								// Counts the subfolders of the first folder that matches "dive".
								DirectoryInfo []dv = dives[0].GetDirectories();
								// When there is no "dive" folder, noDives stays 0.
								noDives[size] = dv.Length;
							}

							size++;
						}
					}
					catch
					{
						// do not add you to the list
					}
				}
			}
			return size;
		}

		public int add(string a_name)
		{
			int index = size;

			name[index] = a_name;
			hasConfig[index] = false; // default
			noDives[index] = 0;
			size++;

			return index;
		}

		public bool remove(string a_name)
		{
			for (int i = 0; i < size; i++)
			{
				if (name[i] == a_name)
				{
					// Later entries shift down one slot while i advances with k; removing B from
					// A, B, C copies C into slot 1 and leaves size at 2. Only the first matching
					// name is removed.
					for (int k = i + 1; k < size; k++)
					{
						name[i] = name[k];
						hash[i] = hash[k];
						hash2[i] = hash2[k];
						noDives[i] = noDives[k];
						hasConfig[i] = hasConfig[k];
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
			if (a_index >= 0 && a_index < size)
			{
				hash[a_index] = a_hash;
				return true;
			}
			return false;
		}

		public bool setAltHash(int a_index, int a_hash)
		{
			if (a_index >= 0 && a_index < size)
			{
				hash2[a_index] = a_hash;
				return true;
			}
			return false;
		}


		public string getName(int a_index)
		{
			if (a_index >= 0 && a_index < size)
			{
				return name[a_index];
			}
			throw new ArgumentOutOfRangeException();
		}

		public string getNameFromHash(int a_hash)
		{
			for (int i = 0; i < size; i++)
			{
				// Entries are checked in order, and the first one whose primary or alternate hash
				// matches wins; if none match, an empty string is returned.
				if (hash[i] == a_hash)
				{
					return name[i];
				}
				if (hash2[i] == a_hash)
				{
					return name[i];
				}
			}
			return "";
		}

		public bool getInfo(int a_index, out string a_name, out int a_hash, out int a_noDives)
		{
			if (a_index >= 0 && a_index < size)
			{
				a_hash = hash[a_index];
				a_name = name[a_index];
				a_noDives = noDives[a_index];
				// The return value is the hasConfig flag; only the primary hash is passed out.
				return hasConfig[a_index];
			}
			throw new ArgumentOutOfRangeException();
		}

		public bool getHasConfig(int a_index)
		{
			if (a_index >= 0 && a_index < size)
			{
				return hasConfig[a_index];
			}
			throw new ArgumentOutOfRangeException();
		}

		public int getNoDives(int a_index)
		{
			if (a_index >= 0 && a_index < size)
			{
				return noDives[a_index];
			}
			throw new ArgumentOutOfRangeException();
		}
	}
}
