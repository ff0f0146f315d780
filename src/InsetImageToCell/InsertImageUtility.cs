/*
 * Parses text typed into ribbon controls. CheckSize_HVNum returns (success, first, second). It
 * tries an "AxB" pair first and then a bare number, which returns 0 as the second value.
 * CheckFloatingPointNumber returns (success, value). Every failure, including a null string
 * (Regex.IsMatch throws, and the exception is caught), ends in false with zero values.
 */
using System;
using System.Text.RegularExpressions;

namespace InsetImageToCell
{
    public static class InsertImageUtility
    {
        /// <summary>
        /// Unanchored single digit on each side of a lowercase x. It serves only as a quick
        /// pre-check, because "30x3" passes on its "0x3".
        /// </summary>
        private const string matchSize_DigXDig = @"(\d)x(\d)";
        private const string matchSize_Dig_1 = @"^(\d){1}$";
        private const string matchSize_Dig_2 = @"^(\d){2}$";
        private const string matchSize_Dig_3 = @"^(\d){3}$";
        private const string matchSize_Dig_4 = @"^(\d){4}$";

        /// <summary>
        /// The lookarounds stop a match inside a longer digit run. With this pattern, "123x4" does
        /// not match.
        /// </summary>
        private const string matchSize_DigXDig_group = @"(?<!\d)(?<dig1>\d{1,2})x(?<dig2>\d{1,2})(?!\d)";
        private const string matchSize_DigXDig_group_Lim4 = @"(?<!\d)(?<dig1>\d{1,4})x(?<dig2>\d{1,4})(?!\d)";

        /// <summary>
        /// Unanchored, so any text containing a digit passes. float.TryParse then decides on the
        /// whole string.
        /// </summary>
        private const string match_Fpn = @"[+-]?([0-9]+(\.[0-9]*)?|\.[0-9]+)([eE][+-]?[0-9]+)?";

        public static Tuple<bool, int, int> CheckSize_HVNum(string str, int digitLimit = 2)
        {
            bool checkOK_X = false;
            bool checkOK_4 = false;
            try
            {
                // Only one of the two flags is tested for a given limit. With limit 2, a
                // four-digit pair such as "150x100" goes on to the single-number checks and fails.
                if (digitLimit <= 2)
                {
                    checkOK_X = Regex.IsMatch(str, matchSize_DigXDig);
                }
                else
                {
                    checkOK_4 = Regex.IsMatch(str, matchSize_DigXDig_group_Lim4);
                }

                // Example: "12x3" passes the pre-check, and the grouped match returns (true, 12,
                // 3).
                if (checkOK_X)
                {
                    Regex reg = new Regex(matchSize_DigXDig_group);
                    Match match = reg.Match(str);
                    if (match.Success)
                    {
                        string str1 = match.Groups["dig1"].Value;
                        string str2 = match.Groups["dig2"].Value;

                        int num;
                        if (!int.TryParse(str1, out num))
                        {
                            num = 1;
                        }
                        int num2;
                        if (!int.TryParse(str2, out num2))
                        {
                            num2 = 1;
                        }
                        return new Tuple<bool, int, int>(true, num, num2);
                    }
                }

                // Example with limit 4: "1200x800" returns (true, 1200, 800). An upper-case "X" or
                // another separator matches neither pattern.
                if (checkOK_4)
                {
                    Regex reg = new Regex(matchSize_DigXDig_group_Lim4);
                    Match match = reg.Match(str);
                    if (match.Success)
                    {
                        string str1 = match.Groups["dig1"].Value;
                        string str2 = match.Groups["dig2"].Value;

                        int num;
                        if (!int.TryParse(str1, out num))
                        {
                            num = 1;
                        }
                        int num2;
                        if (!int.TryParse(str2, out num2))
                        {
                            num2 = 1;
                        }
                        return new Tuple<bool, int, int>(true, num, num2);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            try
            {
                // Anchored, so the whole text must be one digit. For example, "7" returns (true,
                // 7, 0).
                if (Regex.IsMatch(str, matchSize_Dig_1))
                {
                    Regex reg = new Regex(matchSize_Dig_1);
                    Match match = reg.Match(str);
                    if (match.Success)
                    {
                        int num;
                        if (!int.TryParse(match.Value, out num))
                        {
                            num = 1;
                        }
                        return new Tuple<bool, int, int>(true, num, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            try
            {
                if (Regex.IsMatch(str, matchSize_Dig_2))
                {
                    Regex reg = new Regex(matchSize_Dig_2);
                    Match match = reg.Match(str);
                    if (match.Success)
                    {
                        int num;
                        if (!int.TryParse(match.Value, out num))
                        {
                            num = 1;
                        }
                        return new Tuple<bool, int, int>(true, num, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            // With limit 2, a bare number may have at most two digits, so "150" returns (false, 0,
            // 0).
            if (digitLimit <= 2)
            {
                return new Tuple<bool, int, int>(false, 0, 0);
            }

            try
            {
                // The three- and four-digit forms are reached only when the limit is above 2. For
                // example, "150" returns (true, 150, 0).
                if (Regex.IsMatch(str, matchSize_Dig_3))
                {
                    Regex reg = new Regex(matchSize_Dig_3);
                    Match match = reg.Match(str);
                    if (match.Success)
                    {
                        int num;
                        if (!int.TryParse(match.Value, out num))
                        {
                            num = 1;
                        }
                        return new Tuple<bool, int, int>(true, num, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            try
            {
                if (Regex.IsMatch(str, matchSize_Dig_4))
                {
                    Regex reg = new Regex(matchSize_Dig_4);
                    Match match = reg.Match(str);
                    if (match.Success)
                    {
                        int num;
                        if (!int.TryParse(match.Value, out num))
                        {
                            num = 1;
                        }
                        return new Tuple<bool, int, int>(true, num, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }


            return new Tuple<bool, int, int>(false, 0, 0);
        }


        /// <summary>
        /// "1.5" returns (true, 1.5). "abc" fails the pattern, and "1.5mm" fails TryParse, so both
        /// return (false, 0). TryParse uses the current culture's decimal separator.
        /// </summary>
        public static Tuple<bool, float> CheckFloatingPointNumber(string str)
        {
            try
            {
                if (Regex.IsMatch(str, match_Fpn))
                {
                    float val = 0.0F;
                    if (!float.TryParse(str, out val))
                    {
                        return new Tuple<bool, float>(false, 0.0F);
                    }
                    return new Tuple<bool, float>(true, val);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            return new Tuple<bool, float>(false, 0.0F);
        }
    }
}
