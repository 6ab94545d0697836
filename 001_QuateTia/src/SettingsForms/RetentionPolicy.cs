/*
 * Turns a retention mode string into one of three constants and computes a day count from it,
 * returning 0 when Disabled. GetRetentionDays compares with ==, so modes should pass through
 * NormalizeMode first.
 */
using System;

namespace SettingsForms
{
    internal static class RetentionPolicy
    {
        public const string UserChoice = "UserChoice";

        public const string Disabled = "Disabled";

        public const string Enforced = "Enforced";

        public static readonly int[] RetentionDaysOptions = new int[5]
        {
            7,
            30,
            91,
            182,
            365
        };

        /// <summary>
        /// Trims the value and matches it case-insensitively, so " enforced " gives Enforced. Null,
        /// empty or any other text falls back to UserChoice.
        /// </summary>
        public static string NormalizeMode(string value)
        {
            value = value != null ? value.Trim() : null;
            if (string.Equals(value, Disabled, StringComparison.OrdinalIgnoreCase))
            {
                return Disabled;
            }
            if (string.Equals(value, Enforced, StringComparison.OrdinalIgnoreCase))
            {
                return Enforced;
            }
            return UserChoice;
        }

        /// <summary>
        /// Example: UserChoice with userDays 10 and policyMinDays 30 gives 30, and userDays 0 or
        /// less gives 0. Enforced with policyDays -5 gives 0.
        /// </summary>
        public static int GetRetentionDays(string mode, int policyDays, int policyMinDays, int userDays)
        {
            if (mode == Disabled)
            {
                return 0;
            }
            if (mode == Enforced)
            {
                return Math.Max(0, policyDays);
            }
            if (userDays <= 0)
            {
                return 0;
            }
            return Math.Max(userDays, policyMinDays);
        }
    }
}
