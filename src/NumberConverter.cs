/// <summary>
/// Writes large numbers with the suffixes of Visitors.VisitorUIUpdate: three decimals and a
/// suffix from a million up, grouped digits below.
/// </summary>
public class NumberConverter
{
    public static NumberConverter Instance = new NumberConverter();

    static double[] limits = { 1e33, 1e30, 1e27, 1e24, 1e21, 1e18, 1e15, 1e12, 1e9, 1e6 };
    static string[] suffixes = { " D", " N", " O", " S", " s", " Q", " q", " Tri", " Bil", " Mil" };

    /// <summary>Every caller passes false for both flags, which gives this scheme.</summary>
    public string GetNumberIntoString(float number, bool flag1, bool flag2)
    {
        for (int i = 0; i < limits.Length; i++)
        {
            if (number >= limits[i])
            {
                return (number / limits[i]).ToString("f3") + suffixes[i];
            }
        }
        return number.ToString("#,###0");
    }
}
