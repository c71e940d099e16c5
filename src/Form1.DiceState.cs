/*
 * Holds static state for the Form1 window in the Dice namespace, as six parallel groups of fields
 * named D1 through D6 plus a starting flag and an integer. Each group holds two boolean validity
 * flags that start true, six result strings, and five total strings numbered 2 to 6. Every string
 * starts as a single space. Because all the fields are static, one copy is shared by every Form1
 * instance and keeps its value while the type stays loaded.
 */
namespace Dice
{
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        private static int a = -1;
        /// <summary>
        /// Both validity flags of a group start true, so they read as true before anything assigns
        /// them. The same pair opens each of the D2 to D6 groups.
        /// </summary>
        private static bool _D1Value1Valid_ = true;
        private static bool _D1Value2Valid_ = true;
        /// <summary>
        /// Result strings start as a single space rather than empty or null, so reading one before
        /// it is assigned gives a one-character string and never null.
        /// </summary>
        private static string _D1ResultSt1_ = " ";
        private static string _D1ResultSt2_ = " ";
        private static string _D1ResultSt3_ = " ";
        private static string _D1ResultSt4_ = " ";
        private static string _D1ResultSt5_ = " ";
        private static string _D1ResultSt6_ = " ";
        /// <summary>
        /// Totals are numbered 2 through 6 with no 1, so each group has five totals against six
        /// results. Every later group has the same gap.
        /// </summary>
        private static string _D1TotalSt2_ = " ";
        private static string _D1TotalSt3_ = " ";
        private static string _D1TotalSt4_ = " ";
        private static string _D1TotalSt5_ = " ";
        private static string _D1TotalSt6_ = " ";
        /// <summary>
        /// From here the D1 layout repeats field for field, with only the group prefix changing.
        /// </summary>
        private static bool _D2Value1Valid_ = true;
        private static bool _D2Value2Valid_ = true;
        private static string _D2ResultSt1_ = " ";
        private static string _D2ResultSt2_ = " ";
        private static string _D2ResultSt3_ = " ";
        private static string _D2ResultSt4_ = " ";
        private static string _D2ResultSt5_ = " ";
        private static string _D2ResultSt6_ = " ";
        private static string _D2TotalSt2_ = " ";
        private static string _D2TotalSt3_ = " ";
        private static string _D2TotalSt4_ = " ";
        private static string _D2TotalSt5_ = " ";
        private static string _D2TotalSt6_ = " ";
        private static bool _D3Value1Valid_ = true;
        private static bool _D3Value2Valid_ = true;
        private static string _D3ResultSt1_ = " ";
        private static string _D3ResultSt2_ = " ";
        private static string _D3ResultSt3_ = " ";
        private static string _D3ResultSt4_ = " ";
        private static string _D3ResultSt5_ = " ";
        private static string _D3ResultSt6_ = " ";
        private static string _D3TotalSt2_ = " ";
        private static string _D3TotalSt3_ = " ";
        private static string _D3TotalSt4_ = " ";
        private static string _D3TotalSt5_ = " ";
        private static string _D3TotalSt6_ = " ";
        private static bool _D4Value1Valid_ = true;
        private static bool _D4Value2Valid_ = true;
        private static string _D4ResultSt1_ = " ";
        private static string _D4ResultSt2_ = " ";
        private static string _D4ResultSt3_ = " ";
        private static string _D4ResultSt4_ = " ";
        private static string _D4ResultSt5_ = " ";
        private static string _D4ResultSt6_ = " ";
        private static string _D4TotalSt2_ = " ";
        private static string _D4TotalSt3_ = " ";
        private static string _D4TotalSt4_ = " ";
        private static string _D4TotalSt5_ = " ";
        private static string _D4TotalSt6_ = " ";
        private static bool _D5Value1Valid_ = true;
        private static bool _D5Value2Valid_ = true;
        private static string _D5ResultSt1_ = " ";
        private static string _D5ResultSt2_ = " ";
        private static string _D5ResultSt3_ = " ";
        private static string _D5ResultSt4_ = " ";
        private static string _D5ResultSt5_ = " ";
        private static string _D5ResultSt6_ = " ";
        private static string _D5TotalSt2_ = " ";
        private static string _D5TotalSt3_ = " ";
        private static string _D5TotalSt4_ = " ";
        private static string _D5TotalSt5_ = " ";
        private static string _D5TotalSt6_ = " ";
        /// <summary>
        /// D6 is the last group. Each group is a block of thirteen fields: two flags, six results
        /// and five totals, all with the same initial values.
        /// </summary>
        private static bool _D6Value1Valid_ = true;
        private static bool _D6Value2Valid_ = true;
        private static string _D6ResultSt1_ = " ";
        private static string _D6ResultSt2_ = " ";
        private static string _D6ResultSt3_ = " ";
        private static string _D6ResultSt4_ = " ";
        private static string _D6ResultSt5_ = " ";
        private static string _D6ResultSt6_ = " ";
        private static string _D6TotalSt2_ = " ";
        private static string _D6TotalSt3_ = " ";
        private static string _D6TotalSt4_ = " ";
        private static string _D6TotalSt5_ = " ";
        private static string _D6TotalSt6_ = " ";
        /// <summary>
        /// Like the other fields this flag is static, so it starts true once per loaded type and is
        /// shared by all windows, not set again for each new Form1.
        /// </summary>
        private static bool _Starting_ = true;
    }
}
