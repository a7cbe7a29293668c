/*
 * Holds one record describing a file: numeric id, path, type, name, version text, audit fields, an
 * active flag and ExeId. Every property passes straight through to its private field with no
 * checks, so null strings and any numbers are kept as given.
 */
using System;

namespace AutoUpdater.ViewModel
{
    public class clsDbInfo
    {
        private long _Id;

        public long id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _Filepath;

        public string Filepath
        {
            get { return _Filepath; }
            set { _Filepath = value; }
        }

        private string _FileType;

        public string FileType
        {
            get { return _FileType; }
            set { _FileType = value; }
        }

        private string _Filename;

        public string Filename
        {
            get { return _Filename; }
            set { _Filename = value; }
        }

        /// <summary>
        /// Version is kept as text, so comparing two versions here would be ordinal string
        /// comparison, not numeric.
        /// </summary>
        private string _Version;

        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        /// <summary>
        /// The audit fields are nullable, so null marks "never set", while IsActive defaults to
        /// false.
        /// </summary>
        private int? _CreatedBy;

        public int? CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }

        private DateTime? _CreatedDate;

        public DateTime? CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }

        private int? _UpdateBy;

        public int? UpdateBy
        {
            get { return _UpdateBy; }
            set { _UpdateBy = value; }
        }

        private DateTime? _UpdateDate;

        public DateTime? UpdateDate
        {
            get { return _UpdateDate; }
            set { _UpdateDate = value; }
        }

        private bool _IsActive;

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// ExeId is a long and reads 0 until assigned; it is the one field clsFileInfo lacks.
        /// </summary>
        private long _ExeId;

        public long ExeId
        {
            get { return _ExeId; }
            set { _ExeId = value; }
        }
    }
}
