// Stand-in for the native component SLWindowsShim.NotificationArea: the operating system's
// notification area and its user. It keeps what it is given and prints what the user would see;
// the user's acts are calls on it that the example and the tests make.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Automation;
using Microsoft.Silverlight.Windows.Platform;

namespace SLWindowsShim
{
    [ProgId("SLWindowsShim.NotificationArea")]
    public class NotificationArea : NativeComponent
    {
        public class Icon
        {
            public string ToolTip;
            public bool IsHidden;
            public byte[] Image;
            public ushort ImageType;
            public ushort ImageDimension;
            public string Balloon;
        }

        /// <summary>
        /// One record of the flattened menu, as FlattenMenuItem lays it out.
        /// </summary>
        public class MenuNode
        {
            public uint CommandID;
            public List<MenuNode> Children;
            public uint Type;
            public uint State;
            public byte[] CheckImage;
            public ushort CheckImageType;
            public ushort CheckImageSize;
            public byte[] UncheckImage;
            public ushort UncheckImageType;
            public ushort UncheckImageSize;
            public string Text;
        }

        public readonly Dictionary<string, Icon> Icons = new Dictionary<string, Icon>();

        public List<MenuNode> Menu;

        public bool IsIconic;

        private uint _Choice;

        #region what the wrapper calls

        public void AddNotificationIcon(string IconID, string ToolTip, bool IsHidden, byte[] Image, ushort ImageType, ushort ImageDimension)
        {
            Icons[IconID] = new Icon { ToolTip = ToolTip, IsHidden = IsHidden };
            UpdateNotificationIconImage(IconID, Image, ImageType, ImageDimension);
        }

        public void RemoveNotificationIcon(string IconID)
        {
            if (Icons.Remove(IconID))
                Console.WriteLine("icon {0} removed", IconID);
        }

        public void UpdateNotificationIconShowState(string IconID, bool Show)
        {
            Update(IconID, icon => icon.IsHidden = !Show);
        }

        public void UpdateNotificationIconToolTip(string IconID, string ToolTip)
        {
            Update(IconID, icon => icon.ToolTip = ToolTip);
        }

        public void UpdateNotificationIconImage(string IconID, byte[] Image, ushort ImageType, ushort ImageDimension)
        {
            Update(IconID, icon =>
            {
                icon.Image = Image;
                icon.ImageType = ImageType;
                icon.ImageDimension = ImageDimension;
            });
        }

        public void AddNotificationBalloon(string IconID, string Title, string Body, uint Flags, byte[] Image, ushort ImageType, ushort ImageDimension)
        {
            Update(IconID, icon => icon.Balloon = string.Format("{0}: {1} (flags 0x{2:X}{3})", Title, Body, Flags, Image == null ? "" : ", with an image"));
        }

        public void RemoveNotificationBalloon(string IconID)
        {
            Update(IconID, icon => icon.Balloon = null);
        }

        public void IconizeApplication(bool Iconize)
        {
            IsIconic = Iconize;
            Console.WriteLine(Iconize ? "application iconized" : "application restored");
        }

        public void CreateContextMenu(object[] MenuItems)
        {
            Menu = Decode(MenuItems);
        }

        /// <summary>
        /// The item with the record's command id takes the record's place; it keeps its children
        /// unless the record brings others.
        /// </summary>
        public void UpdateMenuItem(object[] MenuItem)
        {
            MenuNode update = Decode(MenuItem)[0];
            List<MenuNode> siblings = Siblings(Menu, update.CommandID);

            if (siblings != null)
            {
                int index = siblings.FindIndex(n => n.CommandID == update.CommandID);
                update.Children = update.Children ?? siblings[index].Children;
                siblings[index] = update;
            }
        }

        /// <summary>
        /// Shows the menu and returns the item the user chose, or 0 when the user chose none or an
        /// item that can't be chosen (missing, disabled or a separator).
        /// </summary>
        public uint TrackContextMenu()
        {
            Console.WriteLine("context menu:");
            Print(Menu, "  ");

            uint choice = _Choice;
            _Choice = 0;
            List<MenuNode> siblings = Siblings(Menu, choice);
            MenuNode item = siblings == null ? null : siblings.First(n => n.CommandID == choice);

            if (item == null || (item.State & (uint)MenuItemState.MFS_DISABLED) != 0 || (item.Type & (uint)MenuItemType.MFT_SEPARATOR) != 0)
                return 0;

            Raise("OnNotificationContextMenuSelection", choice);
            return choice;
        }

        #endregion

        #region what the user does

        /// <summary>
        /// A click, or a right click, on an icon; a hidden or removed one can't be clicked.
        /// </summary>
        public void ClickIcon(string IconID, bool Right = false)
        {
            Icon icon;

            if (Icons.TryGetValue(IconID, out icon) && !icon.IsHidden)
                Raise(Right ? "OnNotificationIconRightClick" : "OnNotificationIconClick");
        }

        /// <summary>
        /// What becomes of an icon's balloon: "Show", or "Hide" (closed), "Timeout" or "UserClick",
        /// which take it away.
        /// </summary>
        public void Balloon(string IconID, string What)
        {
            Icon icon;

            if (Icons.TryGetValue(IconID, out icon) && icon.Balloon != null)
            {
                if (What == "Show")
                    Console.WriteLine("balloon over {0}: {1}", IconID, icon.Balloon);
                else
                    icon.Balloon = null;

                Raise("OnNotificationBalloon" + What);
            }
        }

        /// <summary>
        /// The item the user will choose when the menu is next shown.
        /// </summary>
        public void WillChoose(uint CommandID)
        {
            _Choice = CommandID;
        }

        #endregion

        private void Update(string IconID, Action<Icon> Change)
        {
            Icon icon;

            if (Icons.TryGetValue(IconID, out icon))
            {
                Change(icon);
                Console.WriteLine("icon {0}: \"{1}\", {2}, {3} image {4}px, {5} bytes", IconID, icon.ToolTip, icon.IsHidden ? "hidden" : "shown",
                    icon.ImageType == (ushort)ImageDataType.PNG ? "PNG" : "ARGB32", icon.ImageDimension, icon.Image == null ? 0 : icon.Image.Length);
            }
        }

        /// <summary>
        /// Rebuilds the tree from 11-slot records placed end to end, children nested in slot 1.
        /// </summary>
        private static List<MenuNode> Decode(object[] Records)
        {
            if (Records == null)
                return null;

            List<MenuNode> nodes = new List<MenuNode>();

            for (int i = 0; i < Records.Length; i += 11)
            {
                nodes.Add(new MenuNode
                {
                    CommandID = (uint)Records[i],
                    Children = Decode((object[])Records[i + 1]),
                    Type = (uint)Records[i + 2],
                    State = (uint)Records[i + 3],
                    CheckImage = (byte[])Records[i + 4],
                    CheckImageType = (ushort)Records[i + 5],
                    CheckImageSize = (ushort)Records[i + 6],
                    UncheckImage = (byte[])Records[i + 7],
                    UncheckImageType = (ushort)Records[i + 8],
                    UncheckImageSize = (ushort)Records[i + 9],
                    Text = (string)Records[i + 10]
                });
            }

            return nodes;
        }

        private static List<MenuNode> Siblings(List<MenuNode> Nodes, uint CommandID)
        {
            if (Nodes == null || Nodes.Any(n => n.CommandID == CommandID))
                return Nodes;

            return Nodes.Select(n => Siblings(n.Children, CommandID)).FirstOrDefault(s => s != null);
        }

        private static void Print(List<MenuNode> Nodes, string Indent)
        {
            foreach (MenuNode node in Nodes ?? new List<MenuNode>())
            {
                if ((node.Type & (uint)MenuItemType.MFT_SEPARATOR) != 0)
                {
                    Console.WriteLine(Indent + "--------");
                    continue;
                }

                Console.WriteLine("{0}[{1}] {2}{3}{4}{5}", Indent, node.CommandID, node.Text,
                    (node.State & (uint)MenuItemState.MFS_CHECKED) != 0 ? " (checked)" : "", (node.State & (uint)MenuItemState.MFS_DISABLED) != 0 ? " (disabled)" : "",
                    node.CheckImage != null || node.UncheckImage != null ? " (with images)" : "");
                Print(node.Children, Indent + "    ");
            }
        }
    }
}
