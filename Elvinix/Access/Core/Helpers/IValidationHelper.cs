/*
 * Validates an email and a password. None means the input passed; the other values name the failed
 * check.
 */
namespace Elvinix.Access.Core.Helpers
{
    public interface IValidationHelper
    {
        ValidationResult ValidateEmail(string email);
        ValidationResult ValidatePassword(string password);
    }

    public enum ValidationResult
    {
        None,
        Length,
        Character
    }
}
