namespace MelteRio.BL.Web
{
    /// <summary>
    /// What a licence-server message is about (LicenseProblemControl shows each beside its problem).
    /// </summary>
    public enum Category
    {
        /// <summary>Too many users of this version: the server's explanation.</summary>
        UsersInVersion,
        /// <summary>Critical bug found in this version: the server's description.</summary>
        CriticalBug
    }

    /// <summary>
    /// A message the licence server sent with its last answer.
    /// </summary>
    public class WebMessage
    {
        public WebMessage(Category category, string message)
        {
            Category = category;
            Message = message;
        }

        public Category Category { get; }
        public string Message { get; }
    }
}
