namespace ElviZa.Config
{
    public partial class CopyFieldSetting
    {
        // The older copy-field generation's names (FCopyFileOperationEditor) over this setting's.
        public bool CopyIfFromIsNotEmpty { get => OnlyCopyIfFromIsNotEmpty; set => OnlyCopyIfFromIsNotEmpty = value; }
        public bool CopyIfToIsEmpty { get => OnlyCopyIfToIsEmpty; set => OnlyCopyIfToIsEmpty = value; }
        public string ReplaceValue { get => SearchReplaceSearch; set => SearchReplaceSearch = value; }
        public string ReplaceText { get => SearchReplaceReplace; set => SearchReplaceReplace = value; }
        public bool ReplaceUseRegex { get => SearchReplaceUseRegex; set => SearchReplaceUseRegex = value; }

        /// <summary>The operation's text: the folder the images are saved in (SaveImage), else the text extracted.</summary>
        public string OperationText
        {
            get => Operation == CopyFieldOperation.SaveImage ? SaveImageBasePath : ExtractText;
            set { if (Operation == CopyFieldOperation.SaveImage) SaveImageBasePath = value; else ExtractText = value; }
        }

        /// <summary>ComputeWithNumbers: the first number, the operator and the second number (the editors' values).</summary>
        public decimal Number1 { get; set; }
        public string Operator { get; set; }
        public decimal Number2 { get; set; }
    }
}
