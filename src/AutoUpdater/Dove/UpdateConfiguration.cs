/*
 * Holds the persisted update state, a list of file units plus an integer client version, and gets
 * its persistence from AgileConfiguration. ConfigurationPath records where the instance belongs,
 * so the parameterless Save writes back to that same file.
 */
namespace Remote.AutoUpdater.Dove
{
    using ESBasic.Serialization;
    using System.Collections.Generic;

    public class UpdateConfiguration : AgileConfiguration
    {
        /// <summary>
        /// Starts as an empty list and 0, so a newly created configuration means no tracked files
        /// and client version 0.
        /// </summary>
        private IList<FileUnit> fileList = new List<FileUnit>();
        private int clientVersion = 0;

        public string ConfigurationPath { get; set; }

        public IList<FileUnit> FileList
        {
            get
            {
                return this.fileList;
            }
            set
            {
                this.fileList = value;
            }
        }

        public int ClientVersion
        {
            get
            {
                return this.clientVersion;
            }
            set
            {
                this.clientVersion = value;
            }
        }

        public void Save(string configurationPath)
        {
            base.Save(configurationPath);
        }

        public void Save()
        {
            // Relies on ConfigurationPath having been set by whoever created or loaded this
            // instance.
            this.Save(this.ConfigurationPath);
        }
    }
}
