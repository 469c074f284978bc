namespace jalrotra
{
    /// <summary>
    /// A page received from the scanner, with the rotation the user applied to it.
    /// </summary>
    public class ScannedPage
    {
        /// <summary>
        /// The scanned image (already rotated by RotationDegrees).
        /// </summary>
        public Image Image { get; }

        /// <summary>
        /// The clockwise rotation applied to the image, in degrees (0, 90, 180 or 270).
        /// </summary>
        public int RotationDegrees { get; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ScannedPage(Image image, int rotationDegrees)
        {
            Image = image;
            RotationDegrees = rotationDegrees;
        }
    }
}
