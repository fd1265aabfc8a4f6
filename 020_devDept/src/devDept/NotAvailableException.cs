namespace devDept
{
    /// <summary>Thrown when a feature needs a licence edition that is not held.</summary>
    public class NotAvailableException : EyeshotException
    {
        public NotAvailableException() : base("The feature is not available with the current licence.")
        {
        }
    }
}
