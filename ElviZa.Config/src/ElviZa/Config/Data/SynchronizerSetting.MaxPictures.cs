namespace ElviZa.Config.Data
{
    public partial class SynchronizerSetting
    {
        /// <summary>
        /// How many pictures an item may send: the number of pictures UploadPics selects (the older shop-connector
        /// setting the AuktionNG and Hood clients read).
        /// </summary>
        public int MaxPictures
        {
            get
            {
                int count = 0;
                for (int flags = (int)(UploadPics & PictureFlags.All); flags != 0; flags &= flags - 1)
                {
                    count++;
                }
                return count;
            }
        }
    }
}
