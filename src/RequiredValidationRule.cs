/*
 * Supplies WPF validation rules for non-blank input and for text free of a set of punctuation
 * characters. It also provides a helper that walks a logical tree depth-first and focuses the
 * first enabled input element carrying a validation error.
 */
using System.Windows.Controls;
using System.Globalization;
using System.Windows;
using System.Windows.Input;


namespace VeldeVo.CloudComponent
{
    public class RequiredValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
            {
                return new ValidationResult(false, "内容不能为空");
            }
            else
            {
                return new ValidationResult(true, null);
            }
        }
    }


    public class FormatValidationRule : ValidationRule
    {


        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            bool isSucess = false;
            string error = null;

            if (value != null && value is string)
            {
                string text = value.ToString();

                if (text != string.Empty)
                {
                    // The leading group can only match the literal sequences a-z, A-Z or 0-9, none
                    // of which holds a listed character, so text passes exactly when it contains
                    // none of ~!@#$%^&*()'; e.g. a#b fails and abc passes.
                    const string para = @"^(a-z|A-Z|0-9)*[^~!@#$%^&*()']*$";
                  

                       isSucess = System.Text.RegularExpressions.Regex.IsMatch(text, para);

                    if (!isSucess)
                    {
                        error = "输入字符串有非法字符";
                    }
                }
                else
                {
                    // Empty text is valid here; null or non-string values fail in the else branch
                    // below.
                    isSucess = true;
                }
            }
            else
            {
                error = "输入字符串有非法字符";
            }
            return new ValidationResult(isSucess, error);
        }
    }




    public class ValidationFun
    {
        /// <summary>
        /// 验证表单
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static bool IsHasError(DependencyObject node)
        {
            //验证表单
            if (node != null)
            {
                // A false result means an element with an error was found and focused; true means
                // the search found none.
                bool isValid = !Validation.GetHasError(node);
                if (!isValid)
                {
                    // Errors on disabled elements or on nodes that are not input elements are not
                    // reported; the search continues into their children.
                    if (node is IInputElement)
                        if (((IInputElement)node).IsEnabled)
                        {
                            Keyboard.Focus((IInputElement)node);

                            return false;
                        }
                }

            }
            
            foreach (object subnode in LogicalTreeHelper.GetChildren(node))
            {
                if (subnode is DependencyObject)
                {
                    
                    // Stops at the first descendant that reports an error, so only that element
                    // receives keyboard focus.
                    if (!IsHasError((DependencyObject)subnode)) return false;
                }
            }
            return true;

        }
    }


}
