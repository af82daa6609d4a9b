/*
 * Validates WPF binding input as an 11-digit mobile number. A string passes when it is empty or
 * matches any of three patterns. Null or non-string values fail with an error message.
 */
using System.Globalization;
using System.Windows.Controls;


namespace VeldeVo.CloudComponent
{
    public class MobileValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            bool isSucess = false;
            string error = null;
            // Each pattern needs 1, a digit from its first set, a digit from its second set, then
            // exactly eight more digits; e.g. 13912345678 matches yd via 1-3-9 plus 12345678.
            const string yd = "^1[3578][01379]\\d{8}$";
            System.Text.RegularExpressions.Regex regexyd = new System.Text.RegularExpressions.Regex(yd);
            const string lt = "^1[34578][01256]\\d{8}$";
            System.Text.RegularExpressions.Regex regexlt = new System.Text.RegularExpressions.Regex(lt);
            const string dx = "^(134[012345678]\\d{7}|1[34578][012356789]\\d{8})$";
            System.Text.RegularExpressions.Regex regexdx = new System.Text.RegularExpressions.Regex(dx);
            if (value != null && value is string)
            {
                string phoneNumber = value.ToString();

                if (phoneNumber != string.Empty)
                {
                    if (regexyd.IsMatch(phoneNumber) || regexlt.IsMatch(phoneNumber) || regexdx.IsMatch(phoneNumber))
                    {
                        isSucess = true;
                    }

                    if (!isSucess)
                    {
                        error = "输入字符串不匹配手机号码格式";
                    }
                }
                else
                {
                    // Empty input counts as valid, so this rule leaves any required-field check to
                    // another rule.
                    isSucess = true;
                }
            }
            else
            {
                error = "输入字符串不匹配手机号码格式";
            }
            return new ValidationResult(isSucess, error);
        }
    }

}
