/*
 * Checks the shape of a term code and reports every broken rule instead of stopping at the first.
 * Validate runs three independent checks: the length must be four, the last character 2, 4 or 6,
 * and the first 0 or 1. Each failure adds an error to the result, and IsSuccess holds only when
 * none were added. For example, "1194" passes, while "21" collects all three errors.
 */
using System.Collections.Generic;

namespace Garrolix.Instruction
{
  public class TermCodeValidatorError
  {
    public TermCodeValidatorError(string message)
    {
      ErrorMessage = message;
    }

    public string ErrorMessage { get; }

    public override string ToString()
    {
      if (!string.IsNullOrEmpty(ErrorMessage))
        return ErrorMessage;
      // An empty message falls back to the type name.
      return base.ToString();
    }
  }

  public class TermCodeValidatorResult
  {
    private List<TermCodeValidatorError> m_errors;
    public TermCodeValidatorResult()
    {
      m_errors = new List<TermCodeValidatorError>();
    }

    /// <summary>
    /// Callers see a read-only view, so AddError is the only way to change the list.
    /// </summary>
    public IReadOnlyList<TermCodeValidatorError> Errors => m_errors.AsReadOnly();

    public void AddError(TermCodeValidatorError error)
    {
      m_errors.Add(error);
    }

    public bool IsSuccess => m_errors.Count == 0;
  }

  public static class TermCodeValidator
  {
    public static TermCodeValidatorResult Validate(string termCode)
    {
      var termCodeResult = new TermCodeValidatorResult();

      // valid length
      if (termCode.Length != 4)
        termCodeResult.AddError(new TermCodeValidatorError("TermCode must be 4 characters long."));

      // valid last values
      string last_digit = termCode.Length > 0 ? termCode.Substring(termCode.Length - 1, 1) : "0";
      // Empty input substitutes "0" here and "9" below, so "" fails all three rules.
      if (!(last_digit == "2" || last_digit == "4" || last_digit == "6"))
        termCodeResult.AddError(new TermCodeValidatorError("TermCode must end in a 2, 4, or 6."));

      // valid first digit
      string first_digit = termCode.Length > 0 ? termCode.Substring(0, 1) : "9";
      if (!(first_digit == "0" || first_digit == "1"))
        termCodeResult.AddError(new TermCodeValidatorError("TermCode must start with a 0 or 1."));

      return termCodeResult;
    }
  }
}
