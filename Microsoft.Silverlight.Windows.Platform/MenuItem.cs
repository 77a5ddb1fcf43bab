/*
 * Describes one menu entry as a plain mutable record. It holds a command ID, display text, type
 * and state flags, and optional checked and unchecked images with their format and pixel size. An
 * optional sequence of child entries lets items nest into a tree. Nothing is validated or copied:
 * the constructor and every setter just store the values they are given.
 */
using System.Collections.Generic;

namespace Microsoft.Silverlight.Windows.Platform
{
    public class MenuItem
    {
        /// <summary>
        /// Only commandID and text are required. The other defaults (MFT_STRING, MFS_ENABLED, PNG,
        /// 16) match the field initializers below, and a null text or children is stored as is.
        /// </summary>
        public MenuItem(uint commandID, string text, IEnumerable<MenuItem> children = null, MenuItemType type = MenuItemType.MFT_STRING, MenuItemState state = MenuItemState.MFS_ENABLED, byte[] checkImageData = null, byte[] uncheckImageData = null, ImageDataType checkImageType = ImageDataType.PNG, ImageDataType uncheckImageType = ImageDataType.PNG, ushort checkImageDimension = 16, ushort uncheckImageDimension = 16)
        {
            _Children = children;
            _CommandID = commandID;
            _MenuItemState = state;
            _MenuItemType = type;
            _Text = text;
            _CheckImageData = checkImageData;
            _UncheckImageData = uncheckImageData;
            _CheckImageDataType = checkImageType;
            _UncheckImageDataType = uncheckImageType;
            _CheckImageDimension = checkImageDimension;
            _UncheckImageDimension = uncheckImageDimension;
        }

        /// <summary>
        /// Returns the stored sequence itself, which may be null. A lazily built sequence is
        /// evaluated again on each enumeration, and each child may carry its own Children.
        /// </summary>
        public IEnumerable<MenuItem> Children
        {
            get
            {
                return _Children;
            }

            set
            {
                _Children = value;
            }
        }

        public string Text
        {
            get
            {
                return _Text;
            }

            set
            {
                _Text = value;
            }
        }

        public uint CommandID
        {
            get
            {
                return _CommandID;
            }

            set
            {
                _CommandID = value;
            }
        }

        public MenuItemType MenuItemType
        {
            get
            {
                return _MenuItemType;
            }

            set
            {
                _MenuItemType = value;
            }
        }

        /// <summary>
        /// This is a flags value, so states combine with |, e.g. MFS_CHECKED | MFS_DEFAULT =
        /// 0x1008.
        /// </summary>
        public MenuItemState MenuItemState
        {
            get
            {
                return _MenuItemState;
            }

            set
            {
                _MenuItemState = value;
            }
        }

        /// <summary>
        /// The array is kept by reference, so later writes to it show through this property.
        /// CheckImageDataType tells whether its bytes are ARGB32 or PNG.
        /// </summary>
        public byte[] CheckImageData
        {
            get
            {
                return _CheckImageData;
            }

            set
            {
                _CheckImageData = value;
            }
        }

        public byte[] UncheckImageData
        {
            get
            {
                return _UncheckImageData;
            }

            set
            {
                _UncheckImageData = value;
            }
        }

        public ImageDataType CheckImageDataType
        {
            get
            {
                return _CheckImageDataType;
            }

            set
            {
                _CheckImageDataType = value;
            }
        }

        public ImageDataType UncheckImageDataType
        {
            get
            {
                return _UncheckImageDataType;
            }

            set
            {
                _UncheckImageDataType = value;
            }
        }

        /// <summary>
        /// Being a ushort, the value ranges from 0 to 65535, and it is not checked against the size
        /// of the image data.
        /// </summary>
        public ushort CheckImageDimension
        {
            get
            {
                return _CheckImageDimension;
            }

            set
            {
                _CheckImageDimension = value;
            }
        }

        public ushort UncheckImageDimension
        {
            get
            {
                return _UncheckImageDimension;
            }

            set
            {
                _UncheckImageDimension = value;
            }
        }

        // privates
        private IEnumerable<MenuItem> _Children;
        /// <summary>
        /// The only constructor assigns every field, so these initial values are replaced when an
        /// item is built.
        /// </summary>
        private string _Text = null;
        private uint _CommandID = 0;
        private MenuItemType _MenuItemType = MenuItemType.MFT_STRING;
        private MenuItemState _MenuItemState = MenuItemState.MFS_ENABLED;
        private byte[] _CheckImageData = null;
        private byte[] _UncheckImageData = null;
        private ImageDataType _CheckImageDataType = ImageDataType.PNG;
        private ImageDataType _UncheckImageDataType = ImageDataType.PNG;
        private ushort _CheckImageDimension = 16;
        private ushort _UncheckImageDimension = 16;
    }
}
