/*
 * Keeps a reference to frmOnHandMg and builds connection, error and SQL helper instances in its
 * constructor, with no further members.
 */
using System.Data.SqlClient;

namespace CompleteItemOut
{
    class clsOnHandMg
    {
        private const string CLASS_NAME = "clsOnHandMg";

        private clsConnect oConect;
        private clsError cErr;
        private clsPublicSQL cSQL;

        private frmOnHandMg oForm;

        public clsOnHandMg(frmOnHandMg Form)
        {
            oForm = Form;
            oConect = new clsConnect();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
        }

    }//class
}//namespace
