using System;

namespace SomethingSpacialSpeakerNotifier
{
    /// <summary>
    /// An EventFeedback's values as SpeakerNotifier lists them, and whether its notification has shown.
    /// </summary>
    public class EventFeedbackExtended
    {
        public Nullable<DateTime> EFB_DateTime { get; set; }

        public int EFB_EventID { get; set; }

        public string EFB_FeedbackContent { get; set; }

        public string EFB_FeedbackType { get; set; }

        public int EFB_ID { get; set; }

        public string EFB_UserID { get; set; }

        public bool Viewed { get; set; }
    }
}
