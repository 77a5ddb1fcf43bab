/*
 * Tests drive the process-wide NotificationArea and check, through the component object behind its
 * COMObject, what each call hands on and which events come back. Icons are looked up under their
 * GUID's braced form, and menus are compared field by field against the MenuItem tree. The
 * component's WillChoose, ClickIcon and Balloon calls stand in for the user's actions and raise
 * the responses. Tests that subscribe handlers remove them again, because the instance and its
 * events are shared by every test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Silverlight.Windows.Platform;
using Xunit;

// The parts keep state for the whole process (NotificationArea.Current, the machine's sensors).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class TrayTests
    {
        /// <summary>
        /// xUnit builds a new TrayTests for each test, but this is the same shared instance every
        /// time.
        /// </summary>
        private readonly NotificationArea _Area = NotificationArea.Current;
        /// <summary>
        /// The cast throws if the component behind the wrapper is of another type, so every test
        /// depends on it being this one.
        /// </summary>
        private readonly SLWindowsShim.NotificationArea _Shim = (SLWindowsShim.NotificationArea)NotificationArea.Current.COMObject;
        /// <summary>
        /// Each test gets a fresh GUID, so an icon left behind by one test cannot match another's.
        /// </summary>
        private readonly Guid _Icon = Guid.NewGuid();

        [Fact]
        public void IconIsHeldUnderItsBracedGuidAndFollowsEachChange()
        {
            // The image is later checked with Assert.Same, so the test demands this very array,
            // not an equal copy.
            byte[] image = { 1, 2, 3 };

            _Area.AddNotificationIcon(_Icon, "first", true, null, ImageDataType.PNG);
            _Area.UpdateNotificationIconToolTip(_Icon, "second");
            _Area.UpdateNotificationIconImage(_Icon, image, ImageDataType.ARGB32, 16);
            // Showing the icon is expected to leave IsHidden false, whatever the add call set.
            _Area.UpdateNotificationIconShowState(_Icon, true);

            // The "B" format writes the GUID in braces with hyphens, which is the key the
            // component uses.
            SLWindowsShim.NotificationArea.Icon icon = _Shim.Icons[_Icon.ToString("B")];
            Assert.Equal("second", icon.ToolTip);
            Assert.False(icon.IsHidden);
            Assert.Same(image, icon.Image);
            Assert.Equal((ushort)ImageDataType.ARGB32, icon.ImageType);
            Assert.Equal((ushort)16, icon.ImageDimension);

            _Area.RemoveNotificationIcon(_Icon);
            // Removal must drop the key itself, not just empty the icon.
            Assert.False(_Shim.Icons.ContainsKey(_Icon.ToString("B")));
        }

        [Fact]
        public void MenuTreeArrivesWholeAndAnUpdateCarriesNoChildren()
        {
            // The tree is three levels deep, with a separator whose text is null and image fields
            // set one at a time, so each field is checked on its own.
            MenuItem[] menu =
            {
                new MenuItem(1, "Open", type: MenuItemType.MFT_RADIOCHECK, checkImageData: new byte[] { 9 }, checkImageType: ImageDataType.ARGB32, uncheckImageDimension: 24),
                new MenuItem(2, "More", new[]
                {
                    new MenuItem(21, "Deep", new[] { new MenuItem(211, "Deeper", state: MenuItemState.MFS_DISABLED) }, state: MenuItemState.MFS_CHECKED),
                    new MenuItem(22, "Beside", uncheckImageData: new byte[] { 7 })
                }),
                new MenuItem(0, null, type: MenuItemType.MFT_SEPARATOR)
            };

            _Area.CreateContextMenu(menu);
            AssertTree(menu, _Shim.Menu);

            // The update brings other children; an update that sent them would replace the old.
            MenuItem update = new MenuItem(21, "Renamed", new[] { new MenuItem(99, "Other") });
            // CommandID 21 is nested under item 2, so the update must find an item below the top
            // level.
            _Area.UpdateMenuItem(update);
            SLWindowsShim.NotificationArea.MenuNode node = _Shim.Menu[1].Children[0];
            Assert.Equal("Renamed", node.Text);
            // The update leaves the state unset, so MFS_CHECKED is replaced and State reads 0.
            Assert.Equal(0u, node.State);
            // The old child 211 remains and 99 is absent.
            Assert.Equal(211u, Assert.Single(node.Children).CommandID);
        }

        [Fact]
        public void UsersPickComesBackAndAsContextMenuSelection()
        {
            List<uint> selections = new List<uint>();
            EventHandler<NotificationContextMenuEventArgs> handler = (sender, e) => selections.Add(e.CommandID);
            _Area.ContextMenuSelection += handler;
            _Area.CreateContextMenu(new[] { new MenuItem(5, "Five", new[] { new MenuItem(51, "Nested") }), new MenuItem(6, "Off", state: MenuItemState.MFS_DISABLED) });

            // The next TrackContextMenu returns 51 as the user's pick.
            _Shim.WillChoose(51);
            uint picked = _Area.TrackContextMenu();
            _Shim.WillChoose(6);
            // Item 6 is disabled, so choosing it is expected to return 0.
            uint disabled = _Area.TrackContextMenu();
            _Area.ContextMenuSelection -= handler;

            Assert.Equal(51u, picked);
            Assert.Equal(0u, disabled);
            // Only the nested pick 51 raises ContextMenuSelection; the disabled choice raises
            // none.
            Assert.Equal(new[] { 51u }, selections);
        }

        [Fact]
        public void ClicksAndBalloonEventsReachTheirHandlers()
        {
            List<string> events = new List<string>();
            EventHandler click = delegate { events.Add("click"); };
            EventHandler right = delegate { events.Add("right"); };
            EventHandler show = delegate { events.Add("show"); };
            EventHandler hide = delegate { events.Add("hide"); };
            EventHandler timeout = delegate { events.Add("timeout"); };
            EventHandler balloonClick = delegate { events.Add("balloon click"); };
            _Area.IconClick += click;
            _Area.IconRightClick += right;
            _Area.BalloonShow += show;
            _Area.BalloonHide += hide;
            _Area.BalloonTimeout += timeout;
            _Area.BalloonClick += balloonClick;
            string id = _Icon.ToString("B");

            _Area.AddNotificationIcon(_Icon, "tip", false, null, ImageDataType.PNG);
            _Shim.ClickIcon(id);
            // The true argument makes this a right click.
            _Shim.ClickIcon(id, true);
            _Area.AddNotificationBalloon(_Icon, "title", "body", NotificationBalloonFlags.NIIF_INFO, null, ImageDataType.PNG);
            _Shim.Balloon(id, "Show");
            _Shim.Balloon(id, "Hide");
            _Area.AddNotificationBalloon(_Icon, "title", "body", NotificationBalloonFlags.NIIF_NONE, null, ImageDataType.PNG);
            _Shim.Balloon(id, "Timeout");
            _Area.AddNotificationBalloon(_Icon, "title", "body", NotificationBalloonFlags.NIIF_NONE, null, ImageDataType.PNG);
            _Area.RemoveNotificationBalloon(_Icon);
            // This balloon was removed, so this click must not reach BalloonClick.
            _Shim.Balloon(id, "UserClick");
            _Area.AddNotificationBalloon(_Icon, "title", "body", NotificationBalloonFlags.NIIF_NONE, null, ImageDataType.PNG);
            _Shim.Balloon(id, "UserClick");
            _Area.UpdateNotificationIconShowState(_Icon, false);
            // The icon is hidden now, so this click must not reach IconClick.
            _Shim.ClickIcon(id);

            _Area.IconClick -= click;
            _Area.IconRightClick -= right;
            _Area.BalloonShow -= show;
            _Area.BalloonHide -= hide;
            _Area.BalloonTimeout -= timeout;
            _Area.BalloonClick -= balloonClick;
            _Area.RemoveNotificationIcon(_Icon);
            // Exactly six entries, in this order.
            Assert.Equal(new[] { "click", "right", "show", "hide", "timeout", "balloon click" }, events);
        }

        [Fact]
        public void IconizeIsRecordedAndReachesTheComponent()
        {
            // Both the wrapper's own flag and the component must follow each call.
            _Area.IconizeApplication(true);
            Assert.True(_Area.IsApplicationIconic);
            Assert.True(_Shim.IsIconic);

            _Area.IconizeApplication(false);
            Assert.False(_Area.IsApplicationIconic);
            Assert.False(_Shim.IsIconic);
        }

        /// <summary>
        /// Compares a MenuItem tree with the component's nodes level by level, recursing into
        /// children.
        /// </summary>
        private static void AssertTree(IEnumerable<MenuItem> items, List<SLWindowsShim.NotificationArea.MenuNode> nodes)
        {
            // Zip stops at the shorter sequence, so without this count check extra or missing
            // nodes would pass unnoticed.
            Assert.Equal(items.Count(), nodes.Count);

            foreach (var pair in items.Zip(nodes, (item, node) => new { item, node }))
            {
                Assert.Equal(pair.item.CommandID, pair.node.CommandID);
                Assert.Equal(pair.item.Text, pair.node.Text);
                Assert.Equal((uint)pair.item.MenuItemType, pair.node.Type);
                Assert.Equal((uint)pair.item.MenuItemState, pair.node.State);
                // Images must arrive as the same arrays, not copies.
                Assert.Same(pair.item.CheckImageData, pair.node.CheckImage);
                Assert.Same(pair.item.UncheckImageData, pair.node.UncheckImage);
                Assert.Equal((ushort)pair.item.CheckImageDataType, pair.node.CheckImageType);
                Assert.Equal((ushort)pair.item.UncheckImageDataType, pair.node.UncheckImageType);
                Assert.Equal(pair.item.CheckImageDimension, pair.node.CheckImageSize);
                Assert.Equal(pair.item.UncheckImageDimension, pair.node.UncheckImageSize);

                // A null child list must stay null rather than become an empty list.
                if (pair.item.Children == null)
                    Assert.Null(pair.node.Children);
                else
                    AssertTree(pair.item.Children, pair.node.Children);
            }
        }
    }
}
