using System;

namespace BAS.Antlr4ExprEval.Utils
{
    /// <summary>
    /// 计算工具类
    /// </summary>
    public static class CalcUtil
    {
        /// <summary>
        /// 生成一个唯一字符串（只含字母和数字，可用作标识符的一部分）
        /// </summary>
        public static string GenerateUniqueString()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 12).ToUpper();
        }

        /// <summary>
        /// 公里数转桩号字符串：12.345 公里、n = 0 得到 "K12+345"；n 为米数部分的小数位数
        /// </summary>
        public static string RoadKMToMileageString(decimal km, int n)
        {
            string sign = km < 0 ? "-" : string.Empty;
            km = Math.Abs(km);
            decimal kmPart = Math.Floor(km);
            decimal metres = Math.Round((km - kmPart) * 1000m, n, MidpointRounding.AwayFromZero);
            // Rounding can carry the metre part up to a whole kilometre.
            if (metres >= 1000m)
            {
                kmPart += 1;
                metres -= 1000m;
            }
            string format = n > 0 ? "000." + new string('0', n) : "000";
            return sign + "K" + kmPart.ToString("0") + "+" + metres.ToString(format);
        }
    }
}
