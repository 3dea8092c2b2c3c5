/*
 * Holds the values that MoImageView applies in one pass: four paddings in dp and three resource
 * ids, where 0 asks MoImageView for its default behaviour. The class has only getters, so an
 * instance cannot change after construction.
 */
namespace RalbeFen.Droid.Controls.MoImageView
{
    public class MoImageViewArgs
    {
        public int PaddingLeftDp { get; }
        public int PaddingTopDp { get; }
        public int PaddingRightDp { get; }
        public int PaddingBottomDp { get; }
        public int ImageResource { get; }
        public int BackgroundResource { get; }
        public int TintColorResource { get; }

        /// <summary>
        /// All paddings default to 0 dp. The parameter paddingLeftLeftDp fills PaddingLeftDp.
        /// </summary>
        public MoImageViewArgs(int imageResource, int backgroundResource, int tintColorResource, int paddingLeftLeftDp = 0,
            int paddingTopDp = 0, int paddingRightDp = 0, int paddingBottomDp = 0)
        {
            ImageResource = imageResource;
            BackgroundResource = backgroundResource;
            TintColorResource = tintColorResource;
            PaddingLeftDp = paddingLeftLeftDp;
            PaddingTopDp = paddingTopDp;
            PaddingRightDp = paddingRightDp;
            PaddingBottomDp = paddingBottomDp;
        }
    }
}
