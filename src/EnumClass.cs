/*
 * Enumerations for display rotation, display direction, viewer split layouts and transfer type;
 * three of them use -1 as an invalid sentinel.
 */
using System.Windows.Forms;


namespace NetworkMoniteringnitGardevo
{
    internal enum DisplayRotation
    {
        ROTATION_INVALID = -1,
        ROTATION_NORMAL = 0,
        ROTATION_LEFT = 1
    };

    internal enum DisplayDirection
    {
        DIRECTION_INVALID = -1,
    	/// <summary>
    	/// Implicitly 0 after the -1 sentinel, so HORIZONTAL is 1.
    	/// </summary>
    	DIRECTION_VERTICAL,
        DIRECTION_HORIZONTAL
    };

    public enum ViewerSplit
    {
        VIEWER_SPLIT_INVALID = -1,
	    VIEWER_SPLIT_QUAD = 0,
        VIEWER_SPLIT_NINE,
        VIEWER_SPLIT_OCTET_B,
        VIEWER_SPLIT_HALF,
        VIEWER_SPLIT_HEXA_A,
        VIEWER_SPLIT_HEXA_B,
        VIEWER_SPLIT_HEXDEC,
        VIEWER_SPLIT_DODECA,
        VIEWER_SPLIT_HALF_VR,
        VIEWER_SPLIT_OCTET_VR,
        VIEWER_SPLIT_SINGLE,
        VIEWER_SPLIT_SINGLE_VR,
        VIEWER_SPLIT_CUSTOM,
        VIEWER_SPLIT_CUSTOM_VR,
        /// <summary>
        /// Kept last, it equals the number of layouts, 14.
        /// </summary>
        VIEWER_SPLIT_COUNT
    };
    public enum TransferType
    {
        /// <summary>
        /// Starting at 1 leaves the default value 0 unnamed.
        /// </summary>
        UPLOAD = 1,
        DOWNLOAD = 2
    };
 }
