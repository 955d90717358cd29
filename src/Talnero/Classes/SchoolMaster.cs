using System;

namespace Talnero
{
    /// <summary>
    /// Serializable, so the private backing fields carry each instance's state; every property
    /// below only reads or writes its field, with no checks.
    /// </summary>
    [Serializable()]
    public class SubSchoolMaster
    {
        private long _SubSchoolMasterId;

        public long SubSchoolMasterId
        {
            get { return _SubSchoolMasterId; }
            set { _SubSchoolMasterId = value; }
        }
        /// <summary>
        /// Nullable, so a sub-school record can hold no parent school id.
        /// </summary>
        private Nullable<long> _SchoolMasterId;

        public Nullable<long> SchoolMasterId
        {
            get { return _SchoolMasterId; }
            set { _SchoolMasterId = value; }
        }
        private string _SchoolName;

        public string SchoolName
        {
            get { return _SchoolName; }
            set { _SchoolName = value; }
        }
        private Nullable<int> _SchoolTypeId;

        public Nullable<int> SchoolTypeId
        {
            get { return _SchoolTypeId; }
            set { _SchoolTypeId = value; }
        }
        private string _SchoolLogo;

        public string SchoolLogo
        {
            get { return _SchoolLogo; }
            set { _SchoolLogo = value; }
        }
    }

    /// <summary>
    /// Holds just a client ID and secret as plain strings, with no link to SubSchoolMaster in this
    /// code.
    /// </summary>
    [Serializable()]
    public class SchoolMaster
    {
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }
    }
}
