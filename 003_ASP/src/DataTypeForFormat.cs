/// <summary>
/// Value types an edited cell sends to Update.UpdateValue; the numbers are the ones Format.FormatValue
/// takes for the same types (1 number, 2 date, 3 percent).
/// </summary>
public enum DataTypeForFormat
{
    numericCell = 1,
    dateCell = 2,
    percentCell = 3
}
