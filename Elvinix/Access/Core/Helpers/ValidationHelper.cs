/*
 * Checks email format with a regex and password length, and reports which kind of check failed.
 */
using System.Text.RegularExpressions;

namespace Elvinix.Access.Core.Helpers
{
    public class ValidationHelper : IValidationHelper
    {
        public ValidationResult ValidateEmail(string email)
        {
            // Null, empty or whitespace-only email is reported as Length, not Character.
            if (string.IsNullOrWhiteSpace(email))
            {
                return ValidationResult.Length;
            }
            else
            {
                const string pattern = @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
                if (Regex.IsMatch(email, pattern) == false)
                {
                    return ValidationResult.Character;
                }
                else
                {
                    return ValidationResult.None;
                }
            }
        }

        public ValidationResult ValidatePassword(string password)
        {
            // There is no character rule, so passwords only ever yield Length or None. "12345"
            // gives Length, and six spaces also give Length because they count as whitespace.
            if (string.IsNullOrWhiteSpace(password) || password.Length < 6)
            {
                return ValidationResult.Length;
            }
            return ValidationResult.None;
        }
    }
}
