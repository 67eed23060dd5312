namespace ChineseTextToSpeech
{
    /// <summary>
    /// One lesson entry: the keyword on the tile, the picture's file name or search term, the
    /// shown and the spoken sentence, and the keyword's spoken form.
    /// </summary>
    public class Quiz
    {
        public string keyWordStr;
        public string photoStr;
        public string sentenceStrLeft;
        public string sentenceStrRight;
        public string pronounceStr;
    }
}
