/*
 * Defines the flag and code enumerations for images, menus, notification balloons and icons,
 * streams and touch input. Most are numbered like the Win32 constants they are named after, and
 * each has an explicit ushort or uint base.
 */
using System;

namespace Microsoft.Silverlight.Windows.Platform
{
    public enum ImageDataType : ushort
    {
        ARGB32 = 0,
        PNG = 1
    }

    [Flags]
    public enum MenuItemState : uint
    {
        /// <summary>
        /// MFS_ENABLED, MFS_UNCHECKED and MFS_UNHILITE are all zero, so they only mean the other
        /// bits are absent, and HasFlag on any of them always returns true. MFS_DISABLED sets two
        /// bits, 0x1 and 0x2.
        /// </summary>
        MFS_CHECKED = 0x00000008,
        MFS_DEFAULT = 0x00001000,
        MFS_DISABLED = 0x00000003,
        MFS_ENABLED = 0x00000000,
        MFS_HILITE = 0x00000080,
        MFS_UNCHECKED = 0x00000000,
        MFS_UNHILITE = 0x00000000,
    }

    [Flags]
    public enum MenuItemType : uint
    {
        MFT_MENUBARBREAK = 0x00000020,
        MFT_MENUBREAK = 0x00000040,
        MFT_RADIOCHECK = 0x00000200,
        MFT_RIGHTORDER = 0x00002000,
        MFT_SEPARATOR = 0x00000800,
        MFT_STRING = 0x00000000,
    }

    [Flags]
    public enum NotificationBalloonFlags : uint
    {
        /// <summary>
        /// Values 0 to 4 pick one icon and are not independent bits: NIIF_ERROR (3) equals INFO |
        /// WARNING. Combine one of them with the higher bits, e.g. NIIF_WARNING | NIIF_NOSOUND =
        /// 0x12.
        /// </summary>
        NIIF_NONE = 0x00000000,
        NIIF_INFO = 0x00000001,
        NIIF_WARNING = 0x00000002,
        NIIF_ERROR = 0x00000003,
        NIIF_USER = 0x00000004,
        NIIF_NOSOUND = 0x00000010,
        NIIF_RESPECT_QUIET_TIME = 0x00000080,
        NIIF_LARGE_ICON = 0x00000020
    }

    public enum NotificationIconAction : uint
    {
        NIM_ADD = 0x00000000,
        NIM_MODIFY = 0x00000001,
        NIM_DELETE = 0x00000002,
    }

    public enum StreamAccessMode : uint
    {
        STGM_READ = 0x00000000,
        STGM_WRITE = 0x00000001,
        STGM_READWRITE = 0x00000002,
    }

    [Flags]
    public enum StreamCommitFlags : uint
    {
        STGC_DEFAULT = 0x0
    }

    public enum StreamSeekOrigin : uint
    {
        STREAM_SEEK_SET = 0x00000000,
        STREAM_SEEK_CUR = 0x00000001,
        STREAM_SEEK_END = 0x00000002,
    }

    [Flags]
    public enum TouchSupport : uint
    {
	    /// <summary>
	    /// Each capability is a single bit: ExternalTouch is 2, IntegratedPen 4, ExternalPen 8,
	    /// MultipleInputs 64 and SystemReady 128. Zero means no support.
	    /// </summary>
	    NoTouchSupport =	0,
	    IntegratedTouch =	1,
	    ExternalTouch =		IntegratedTouch << 1,

	    IntegratedPen =		IntegratedTouch << 2,
	    ExternalPen =		IntegratedTouch << 3,

	    MultipleInputs =	IntegratedTouch << 6,

	    SystemReady =		1 << 7
    }
}
