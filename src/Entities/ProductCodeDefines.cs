/*
 * Holds product code strings; PCODE_MAIN is the code of the seeded CtrlVsn row.
 */
namespace MeldeRo.Core.Entities
{
    public static class ProductCodeDefines
    {
        public static string PCODE_MAIN = "PRODUCT_MAIN";
    }
}
