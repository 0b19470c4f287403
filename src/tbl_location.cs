/*
 * Holds one location's name and hash, and load records the project root, project name and dive
 * name it is given. The constructor starts every text field empty and the hash at 0.
 */
namespace SolveTix
{
    public class tbl_location
    {
        string m_projectPath;
        string m_projectName;
        string m_diveName;        
        string m_name;
        int m_hash;


        public tbl_location()
        {
            m_hash = 0;
            m_name = "";
            m_projectPath = "";
            m_projectName = "";
            m_diveName = "";
        }

        public string name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        public int hash
        {
            get
            {
                return m_hash;
            }
            set
            {
                m_hash = value;
            }
        }

        bool loadFile()
        {
            return false;
        }


        /// <summary>
        /// load overwrites the name as well, replacing any value set earlier through the name
        /// property.
        /// </summary>
        public void load(string a_projectRootPath, string a_projectName, string a_diveName, string a_locationName)
        {
            m_projectName = a_projectName;
            m_projectPath = a_projectRootPath;
            m_diveName = a_diveName;
            m_name = a_locationName;
            this.loadFile();
        }


    }
}
