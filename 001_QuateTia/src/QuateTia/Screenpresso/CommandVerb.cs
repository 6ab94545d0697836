namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Base of the command-line verbs. Execute returns 0 to go on; a positive value ends the run
    /// (or closes a running copy), a negative one reports a failure.
    /// </summary>
    public abstract class CommandVerb
    {
        public virtual int Execute()
        {
            return 0;
        }
    }
}
