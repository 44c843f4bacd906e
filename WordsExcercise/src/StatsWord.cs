namespace WordsExcercise
{
    /// <summary>
    /// The answer given to one question of a test; TestError is true when it was right.
    /// </summary>
    public class StatsWord
    {
        public string Ansver { get; set; }
        public bool TestError { get; set; }
    }
}
