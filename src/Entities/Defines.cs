/*
 * Holds the string constants for claim values and for the account names of the seeded default
 * users.
 */
namespace MeldeRo.Core.Entities
{
    public static class Defines
    {
        /// <summary>
        /// The technician and operator claim values use the OPN_Tec and OPN_Ope forms rather than
        /// their constant names.
        /// </summary>
        public const string V2_Claim_Admin = "V2_Admin";
        public const string V2_Claim_PE = "V2_PE";
        public const string V2_Claim_ME = "V2_ME";
        public const string V2_Claim_Technician = "V2_OPN_Tec";
        public const string V2_Claim_Operator = "V2_OPN_Ope";


        /// <summary>
        /// Account names given to the five users seeded in UserEntityConfiguration, ids 1 to 5 in
        /// this order.
        /// </summary>
        public const string V2_UserAccount_Admin = "DefaultUser_Admin";
        public const string V2_UserAccount_DefaultPE = "DefaultUser_PE";
        public const string V2_UserAccount_DefaultME = "DefaultUser_ME";
        public const string V2_UserAccount_Technician = "DefaultUser_Tec";
        public const string V2_UserAccount_Operator = "DefaultUser_Ope";
    }
}
