namespace Analytics
{
    /// <summary>
    /// Enum used to describe the status of event submission.
    /// </summary>
    public enum EventRecordStatus
    {
        /// <summary>
        /// The event submission request had some of failure with invalid request format that got rejected by the Analytics server.
        /// </summary>
        Failed = 0,

        /// <summary>
        /// The event submission request successful.
        /// </summary>
        Recorded,

        /// <summary>
        /// The event submission request was rejected because the "Parameter object uniqueness" threshold has been exceeded.
        /// </summary>
        UniqueCountExceeded,

        /// <summary>
        /// The event submission request was rejected because the "parameter count per event" threshold has been exceeded.
        /// </summary>
        ParamsCountExceeded,

        /// <summary>
        /// The event submission request was rejected because the "maximum event count per session" threshold has been exceeded.
        /// </summary>
        LogCountExceeded,

        /// <summary>
        /// The event submission requested has got accepted and will be submitted for recording at the earliest.
        /// </summary>
        LoggingDelayed
    };

    /// <summary>
    /// Enum that describes LogLevel to be used for logging
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// Indicates that there is no logging required.
        /// </summary>
        None = 0,

        /// <summary>
        /// Indicates that only critical logs are supposed to be logged.
        /// These logs can cost performance so use them to track critical issues.
        /// </summary>
        CriticalOnly,

        /// <summary>
        /// Indicates "Debug" build log level - usually to be used during developnebt
        /// </summary>
        Debug,

        /// <summary>
        /// Indicates that all types of logging done by this library should be turned on.
        /// </summary>
        All
    }

    /// <summary>
    /// Define the gender of the user. Used by Unity Analytics to gather demographic information about your users
    /// </summary>
    public enum UserGender
    {
        /// <summary>
        /// Unit is not aware of the user's gender or the gender information is not required
        /// </summary>
        None = 0,

        ///<summary>
        /// User is male
        /// </summary>
        Male,

        ///<summary>
        /// User is female
        /// </summary>
        Female
    };
}
