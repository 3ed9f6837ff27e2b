/*
 * Shows feedback for one event in a list and raises popup notifications for feedback that arrives
 * later. Construction sets the timer intervals and starts a first load of all feedback for
 * EventID. That load's completion fills a shared collection, binds it to the list and starts two
 * timers. One timer polls for feedback newer than LastFeedbackID and appends it unviewed; the
 * other shows at most one unviewed item per tick as a notification window, only when running out
 * of browser.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using System.Windows.Ria;
using SomethingSpacialClassLib.Web;

namespace SomethingSpacialSpeakerNotifier
{
    public partial class SpeakerNotifier : UserControl
    {
        /// <summary>
        /// Defaults to 1. The first load reads it during construction, so a later change affects
        /// only the polling queries.
        /// </summary>
        int _EventID = 1;
        /// <summary>
        /// Highest EFB_ID loaded so far; starts at 0 and is sent with each poll as the lower bound.
        /// </summary>
        int LastFeedbackID;
        /// <summary>
        /// Interval in milliseconds between polls for new feedback.
        /// </summary>
        int _FeedbacksTimerOffset;
        /// <summary>
        /// Adds milliseconds to the notifier's interval and also sets how long each popup stays
        /// shown.
        /// </summary>
        int _FeedbacksNotifierTimerOffset;
        /// <summary>
        /// Each SpeakerNotifier instance loads into and reads its own collection.
        /// </summary>
        ObservableCollection<EventFeedbackExtended> EventFeedbackCol = new ObservableCollection<EventFeedbackExtended>();
        DispatcherTimer myDispatcherTimer;
        DispatcherTimer dtNotifier;
        LoadOperation LoadEventFeedbacks;
        LoadOperation LoadNewEventFeedbacks;
        SomethingSpacialContext domainContext = new SomethingSpacialContext();
        /// <summary>
        /// EFB_ID of the last item shown as a popup; starts at 0.
        /// </summary>
        int LatestFeedBackNotified;
        
        public SpeakerNotifier()
        {
            InitializeComponent();
            // Sets both offsets before the load starts; the timers read them only when the first
            // load completes.
            ConfigureSpeakerNotifier();
            InitSpeakerNotifier();
        }
        public int EventID
        {
            get { return _EventID; }
            set { _EventID = value; }
        }
        public int FeedbacksTimerOffset
        {
            get { return _FeedbacksTimerOffset; }
            set { _FeedbacksTimerOffset = value; }
        }
        public int FeedbacksNotifierTimerOffset
        {
            get { return _FeedbacksNotifierTimerOffset; }
            set { _FeedbacksNotifierTimerOffset = value; }
        }
        void ConfigureSpeakerNotifier()
        {
            FeedbacksTimerOffset = 10000;
            FeedbacksNotifierTimerOffset = 6000;
        }
        void InitSpeakerNotifier()
        {
            GetAllEventFeedbacks();

        }
        void GetAllEventFeedbacks()
        {
            LoadEventFeedbacks = domainContext.Load(domainContext.GetAllEventFeedbacksQuery(EventID));
            LoadEventFeedbacks.Completed += new EventHandler(LoadEventFeedbacks_Completed);
        }

        void LoadEventFeedbacks_Completed(object sender, EventArgs e)
        {
            if (LoadEventFeedbacks.IsComplete)
            {
                foreach (Entity ent in LoadEventFeedbacks.Entities)
                {

                    EventFeedback efb = ent as EventFeedback;
                    // Initial items are marked viewed, so the notifier never pops them up; only
                    // the event id, content, type and id are copied.
                    EventFeedbackExtended efbExt = new EventFeedbackExtended()
                    {
                        Viewed = true,
                        EFB_EventID = efb.EFB_EventID,
                        EFB_FeedbackContent = efb.EFB_FeedbackContent,
                        EFB_FeedbackType = efb.EFB_FeedbackType,
                        EFB_ID = efb.EFB_ID
                    };
                    EventFeedbackCol.Add(efbExt);
                    if (LastFeedbackID < efbExt.EFB_ID)
                    {
                        LastFeedbackID = efbExt.EFB_ID;
                    }
                }
                SessionFeedbacks.ItemsSource = EventFeedbackCol;
                // Timers start only after the first load, so polling begins from a LastFeedbackID
                // that covers everything already listed.
                InitSpeakerNotifierTimer();
                InitFeedbacksNotifier();
            }
        }
        void InitFeedbacksNotifier()
        {
            dtNotifier = new DispatcherTimer();

            //set timer interval
            dtNotifier.Interval = new TimeSpan(0, 0, 0, 5, FeedbacksNotifierTimerOffset);

            //attach event handler to timer tick
            dtNotifier.Tick += new EventHandler(dtNotifier_Tick);

            //finally start the timer
            dtNotifier.Start();
        }

        void dtNotifier_Tick(object sender, EventArgs e)
        {
            foreach(EventFeedbackExtended efe in EventFeedbackCol)
            {
                // Picks the first unviewed item above the last notified id, and the break limits
                // each tick to one item. When running in the browser nothing is shown or marked,
                // so the same item is checked again next tick.
                if(efe.EFB_ID > LatestFeedBackNotified && efe.Viewed == false)
                {
                    if(Application.Current.IsRunningOutOfBrowser)
                    {
                        NotifyFeedback(efe);
                        LatestFeedBackNotified = efe.EFB_ID;
                        efe.Viewed = true;
                    }
                    break;
                }
            }
        }

        void NotifyFeedback(EventFeedbackExtended efe)
        {
            NotificationWindow notificationWindow = new NotificationWindow();
            notificationWindow.Height = 74;
            notificationWindow.Width = 329;
            CustomNotification cn = new CustomNotification();
            cn.Header = efe.EFB_FeedbackType;
            cn.Text = efe.EFB_FeedbackContent;
            cn.Width = notificationWindow.Width;
            cn.Height = notificationWindow.Height;
            notificationWindow.Content = cn;
            // Shows the popup for FeedbacksNotifierTimerOffset milliseconds, 6 seconds with the
            // default, shorter than the 11-second tick.
            notificationWindow.Show(FeedbacksNotifierTimerOffset);
        }
        void InitSpeakerNotifierTimer()
        {
           
            myDispatcherTimer = new DispatcherTimer();

            //set timer interval
            myDispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, FeedbacksTimerOffset);

            //attach event handler to timer tick
            myDispatcherTimer.Tick += new EventHandler(myDispatcherTimer_Tick);

            //finally start the timer
            myDispatcherTimer.Start();
        }
        void myDispatcherTimer_Tick(object sender, EventArgs e)
        {
            //GetAllEventFeedbackFrom Id
            LoadNewEventFeedbacks = domainContext.Load(domainContext.GetAllEventFeedbacksFromIdQuery(EventID, LastFeedbackID));
            // Each tick starts a new load and attaches a handler to it, so loads can overlap if
            // one takes longer than the interval.
            LoadNewEventFeedbacks.Completed += new EventHandler(LoadNewEventFeedbacks_Completed);
            
        }

        void LoadNewEventFeedbacks_Completed(object sender, EventArgs e)
        {
            // The sender is the load that completed; the field may hold a later one.
            LoadOperation loadNewEventFeedbacks = (LoadOperation)sender;
            if (loadNewEventFeedbacks.IsComplete)
            {
                foreach (Entity ent in loadNewEventFeedbacks.Entities)
                {

                    EventFeedback efb = ent as EventFeedback;
                    EventFeedbackExtended efbExt = new EventFeedbackExtended()
                    {
                        Viewed = false,
                        EFB_EventID = efb.EFB_EventID,
                        EFB_FeedbackContent = efb.EFB_FeedbackContent,
                        EFB_FeedbackType = efb.EFB_FeedbackType,
                        EFB_ID = efb.EFB_ID
                    };
                    EventFeedbackCol.Add(efbExt);
                    // Advancing the maximum here makes the next poll ask only for ids above this
                    // one.
                    if (LastFeedbackID < efbExt.EFB_ID)
                    {
                        LastFeedbackID = efbExt.EFB_ID;
                    }
                }
            }
        }

        private void SessionFeedbacks_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Deselection can raise the event with no added items; returning leaves the shown text
            // unchanged.
            if (e.AddedItems.Count == 0)
                return;
            EventFeedbackExtended efb = (EventFeedbackExtended)e.AddedItems[0];
            tbFeedback.Text = efb.EFB_FeedbackContent;
        }
    }
}
