/// <summary>
/// Format strings, constants.
/// </summary>
public static class FormatStrings
{
    /// <summary>
    /// Amounts string format. 
    /// </summary>
    public const string Amount = "{0:#,##0.00}";
    /// <summary>
    /// Amounts string format. Debit column.
    /// </summary>
    public const string AmountD = "{0:#,##0.00; ; }";
    /// <summary>
    /// Amounts string format for debit column.
    /// </summary>
    public const string AmountD0 = "{0:#,##0.00; ;#,##0.00}";
    /// <summary>
    /// Amounts string format for credit column.
    /// </summary>
    public const string AmountC = "{0: ;#,##0.00; }";
    /// <summary>
    /// Amounts string format for credit column.
    /// </summary>
    public const string AmountC0 = "{0: ;#,##0.00;#,##0.00}";
    /// <summary>
    /// Amounts string format fro debit and credit columns.
    /// </summary>
    public const string AmountDC = "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}";
    /// <summary>
    /// Dates string format. 
    /// </summary>
    public const string Date = "{0:d}";
    /// <summary>
    /// Duration string format. 
    /// </summary>
    public const string Duration = "{0:N2}";
    /// <summary>
    /// Percent string format. 
    /// </summary>
    public const string Percent = "{0:P2}";
    /// <summary>
    /// Number string format. 
    /// </summary>
    public const string Number0 = "{0:N0}";
    /// <summary>
    /// Percent string format. 
    /// </summary>
    public const string Percent0 = "{0:P0}";
}
