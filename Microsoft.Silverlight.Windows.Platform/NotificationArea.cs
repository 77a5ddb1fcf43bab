/*
 * Wraps a COM object that drives a system tray notification icon, its balloon notifications and
 * its context menu, and hands out one shared instance through Current. Each public method converts
 * managed values to simple types and forwards them to COMObject: Guid IDs become braced strings,
 * enums become uint or ushort, and menu trees become object arrays. Every call does nothing when
 * COMObject is null. The constructor subscribes to the COM object's events and re-raises them as
 * .NET events, with this wrapper as the sender. IconizeApplication also records the requested
 * state locally, and IsApplicationIconic reads it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Silverlight.Windows.Platform
{
    public class NotificationArea : BaseCOMObjectWrapper
    {

        #region private variables

        /// <summary>
        /// Backing field for Current; it stays null until Current is first read.
        /// </summary>
        private static NotificationArea _Current = null;

        #endregion

        #region Public Events

        /// <summary>
        /// This and the events below are raised only from the handlers attached in the constructor,
        /// so they never fire if COMObject was null at construction.
        /// </summary>
        public event EventHandler IconClick;
        public event EventHandler IconRightClick;
        public event EventHandler BalloonShow;
        public event EventHandler BalloonHide;
        public event EventHandler BalloonTimeout;
        public event EventHandler BalloonClick;
        /// <summary>
        /// The event args carry the command ID of the menu item the user selected.
        /// </summary>
        public event EventHandler<NotificationContextMenuEventArgs> ContextMenuSelection;

        #endregion

        #region public properties

        public static NotificationArea Current
        {
            get
            {
                // The first read constructs the instance; every later read returns that same
                // object.
                if (_Current == null)
                    _Current = new NotificationArea();

                return _Current;
            }
        }
        
        #endregion

        #region public methods

        /// <summary>
        /// Adds the notification icon image to the system tray.
        /// </summary>
        public void AddNotificationIcon(Guid IconID, string ToolTip, bool IsHidden, byte[] IconImage, ImageDataType ImageType, ushort ImageDimension = 32)
        {


            if (this.COMObject != null)
            {

                // ToString("B") formats the Guid as 32 hex digits with hyphens inside braces. The
                // same format is used by every method here, so an icon added here can be matched
                // by the later update and remove calls. ImageDimension defaults to 32 when
                // omitted.
                COMObject.AddNotificationIcon(IconID.ToString("B"), ToolTip, IsHidden, IconImage, (ushort)ImageType, ImageDimension);

            }


        }

        public void RemoveNotificationIcon(Guid IconID)
        {
            if (this.COMObject != null)
            {
                // The ID must be the same Guid passed to AddNotificationIcon, because the COM side
                // receives only its string form.
                COMObject.RemoveNotificationIcon(IconID.ToString("B"));
            }

        }

        public void UpdateNotificationIconShowState(Guid IconID, bool Show)
        {

            if (this.COMObject != null)
            {
                COMObject.UpdateNotificationIconShowState(IconID.ToString("B"), Show);
            }

        }

        public void UpdateNotificationIconToolTip(Guid IconID, string ToolTip)
        {
            if (this.COMObject != null)
            {
                COMObject.UpdateNotificationIconToolTip(IconID.ToString("B"), ToolTip);

            }
        }


        public void UpdateNotificationIconImage(Guid IconID, byte[] IconImage, ImageDataType ImageType, ushort ImageDimension = 32)
        {

            if (this.COMObject != null)
            {
                COMObject.UpdateNotificationIconImage(IconID.ToString("B"), IconImage, (ushort)ImageType, ImageDimension);

            }
        }


        /// <summary>
        /// Adds a balloon notification with its text and bitmap attributes
        /// for the specified icon.
        /// </summary>
        public void AddNotificationBalloon(Guid IconID, string BalloonTitle, string BalloonBody, NotificationBalloonFlags BalloonFlags, byte[] BalloonIconImage, ImageDataType ImageType, ushort ImageDimension = 32)
        {

            if (this.COMObject != null)
            {
                // The balloon flags enum is cast to uint and the image type to ushort, because
                // only simple types are passed across.
                COMObject.AddNotificationBalloon(IconID.ToString("B"), BalloonTitle, BalloonBody, (uint)BalloonFlags, BalloonIconImage, (ushort)ImageType, ImageDimension);

            }


        }


        public void RemoveNotificationBalloon(Guid IconID)
        {
            if (this.COMObject != null)
            {

                COMObject.RemoveNotificationBalloon(IconID.ToString("B"));

            }



        }


        public void IconizeApplication(Boolean Iconize)
        {
            if (this.COMObject != null)
            {
                // The call is skipped without a COM object, but the flag below is still updated.
                COMObject.IconizeApplication(Iconize);

            }

            // The flag records the requested state whether or not the COM call happened, so
            // IsApplicationIconic reports what was asked for, not what the COM side confirmed.
            _IsApplicationIconic = Iconize;


        }

        public void CreateContextMenu(IEnumerable<MenuItem> MenuItems)
        {
            // Each top-level item flattens to 11 slots, and the results are joined into one array.
            // For example, three top-level items give 33 elements, and each item's descendants sit
            // nested in that item's CHILDREN slot.
            object[] menuItems = (from mi in MenuItems from item in FlattenMenuItem(mi) select item).ToArray();

            if (this.COMObject != null)
            {
                COMObject.CreateContextMenu(menuItems);

            }

        }

        public void UpdateMenuItem(MenuItem mi)
        {

            // IgnoreChildren is true, so the CHILDREN slot is null and only this item's own
            // attributes are sent.
            object[] miflat = FlattenMenuItem(mi,true);

            if (this.COMObject != null)
            {
                COMObject.UpdateMenuItem(miflat);

            }





        }

        public uint TrackContextMenu()
        {
            // Stays 0 when there is no COM object; otherwise it is whatever the COM call returns.
            uint ret = 0;

            if (this.COMObject != null)
            {
                ret = COMObject.TrackContextMenu();
            }

            return ret;
         }


        #endregion

        #region public properties

        public bool IsApplicationIconic
        {
            get
            {
                // False until IconizeApplication is first called.
                return _IsApplicationIconic;
            }
        }


    #endregion
        #region private members


        private bool _IsApplicationIconic = false;


        /// <summary>
        /// Gives the slot position of each value in the 11-element array built by FlattenMenuItem.
        /// Renumbering an entry changes the layout sent to COMObject.
        /// </summary>
        private enum MenuItemArrayIndex
        {
            MENU_ID = 0,
            CHILDREN = 1,
            TYPE = 2,
            STATE = 3,
            CHECK_BITMAP = 4,
            CHECK_BITMAP_IMAGETYPE = 5,
            CHECK_BITMAP_IMAGESIZE = 6,
            UNCHECK_BITMAP = 7,
            UNCHECK_BITMAP_IMAGETYPE = 8,
            UNCHECK_BITMAP_IMAGESIZE = 9,
            MENUITEM_TEXT = 10
        }



        #endregion


        #region private methods


        /// <summary>
        /// Flattens a MenuItem into an array of objects
        /// that can easily pass between managed and unmanaged so that the
        /// unmanaged side can populate its native Win32 menu.
        /// NOTE on the array indexing.
        /// Due to the nature of marshaling basic types from managed to unmanaged,
        /// it's necessary to decompose complex types (other than strings and byte[])
        /// into simpler types before sending.
        /// The array indexes are defined by the MenuItemArrayIndex enum type declared
        /// at the class level of this class.  the array values are defined as follows
        ///
        /// INDEX   Key                     Type
        /// -------+-----------------------+--------------
        ///  0     MENU_ID                 uint
        ///  1     CHILDREN                Object[]
        ///  2     TYPE                    uint
        ///  3     STATE                   uint
        ///  4     CHECK_BITMAP            byte[]
        ///  5     CHECK_BITMAP_IMAGETYPE  ushort
        ///  6     CHECK_BITMAP_IMAGESIZE  ushort
        ///  7     UNCHECK_BITMAP          byte[]
        ///  8     UNCHECK_BITMAP_IMAGETYPE ushort
        ///  9     UNCHECK_BITMAP_IMAGESIZE ushort
        /// 10     MENUITEM_TEXT           String
        ///
        /// </summary>
        private object[] FlattenMenuItem(MenuItem mi, Boolean IgnoreChildren = false)
        {

            // One slot for each MenuItemArrayIndex value, 0 through 10.
            object[] miflat = new object[11];


            // Slots are filled by enum index rather than in order, so the order of these
            // assignments does not matter.
            miflat[(int)MenuItemArrayIndex.MENU_ID] = mi.CommandID;

            miflat[(int)MenuItemArrayIndex.MENUITEM_TEXT] = mi.Text;
            miflat[(int)MenuItemArrayIndex.TYPE] = (uint)mi.MenuItemType;
            miflat[(int)MenuItemArrayIndex.STATE] = (uint)mi.MenuItemState;
            miflat[(int)MenuItemArrayIndex.CHECK_BITMAP] = mi.CheckImageData;
            miflat[(int)MenuItemArrayIndex.CHECK_BITMAP_IMAGESIZE] = mi.CheckImageDimension;
            // Image types are cast to ushort to match the types listed in the summary table.
            miflat[(int)MenuItemArrayIndex.CHECK_BITMAP_IMAGETYPE] = (ushort)mi.CheckImageDataType;
            miflat[(int)MenuItemArrayIndex.UNCHECK_BITMAP] = mi.UncheckImageData;
            miflat[(int)MenuItemArrayIndex.UNCHECK_BITMAP_IMAGESIZE] = mi.UncheckImageDimension;
            miflat[(int)MenuItemArrayIndex.UNCHECK_BITMAP_IMAGETYPE] = (ushort)mi.UncheckImageDataType;

            // Children are flattened recursively, and their 11-slot arrays are joined. For
            // example, two children give a 22-element array, with grandchildren nested in each
            // child's own CHILDREN slot. The recursive call uses the default IgnoreChildren of
            // false, so every descendant is included. The slot is null when Children is null or
            // empty, or when IgnoreChildren is true.
            miflat[(int)MenuItemArrayIndex.CHILDREN] = ((mi.Children != null) && (mi.Children.Count() > 0 && IgnoreChildren == false)) ? (from mic in mi.Children from item in FlattenMenuItem(mic) select item).ToArray() : null;



            return miflat;



        }



        #endregion


        /// <summary>
        /// prevents instantiation other than from this class's Current Singleton
        /// property.
        /// </summary>

        internal NotificationArea() : base(ProgIDs.NotificationArea)
        {

            // If the base constructor produced no COM object, no handlers are attached.
            if (this.COMObject != null)
            {
                // add event handlers
                // wrapper event  <=  wrapper COM object event

                COMObject.OnNotificationIconClick += new NotificationIconClickHandler(delegate
                {
                    // The null check skips raising the event when nothing is subscribed.
                    if (IconClick != null)
                        IconClick(this, EventArgs.Empty);
                });

                COMObject.OnNotificationIconRightClick += new NotificationIconRightClickHandler(delegate
                {
                    if (IconRightClick != null)
                        IconRightClick(this, EventArgs.Empty);
                });

                COMObject.OnNotificationBalloonShow += new NotificationBalloonShowHandler(delegate
                {
                    if (BalloonShow != null)
                        BalloonShow(this, EventArgs.Empty);
                });

                COMObject.OnNotificationBalloonHide += new NotificationBalloonHideHandler(delegate
                {
                    if (BalloonHide != null)
                        BalloonHide(this, EventArgs.Empty);
                });

                COMObject.OnNotificationBalloonTimeout += new NotificationBalloonTimeoutHandler(delegate
                {
                    if (BalloonTimeout != null)
                        BalloonTimeout(this, EventArgs.Empty);
                });

                COMObject.OnNotificationBalloonUserClick += new NotificationBalloonUserClickHandler(delegate
                {
                    if (BalloonClick != null)
                        BalloonClick(this, EventArgs.Empty);
                });

                // The command ID comes from the COM event and is passed to subscribers unchanged
                // inside NotificationContextMenuEventArgs.
                COMObject.OnNotificationContextMenuSelection += new NotificationContextMenuSelectionHandler(delegate(uint cmdID)
                {
                    if (ContextMenuSelection != null)
                        ContextMenuSelection(this, new NotificationContextMenuEventArgs(cmdID));
                });

            }




        }

    }
}
