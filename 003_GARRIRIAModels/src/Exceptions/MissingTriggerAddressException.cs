/*
 * A plain Exception subclass with the three usual constructors, so this failure can be caught
 * apart from other exceptions.
 */
namespace GARRIRIA.Models.Exceptions
{
    public class MissingTriggerAddressException : Exception
    {
        public MissingTriggerAddressException() { }
        public MissingTriggerAddressException(string message) : base(message) { }
        public MissingTriggerAddressException(string message, Exception innerException) : base(message, innerException) { }
    }
}
