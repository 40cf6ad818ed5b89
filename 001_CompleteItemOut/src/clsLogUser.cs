/*
 * Holds a reference to frmLogUser and creates its own connection, error and SQL helper objects in
 * the constructor, but defines no operations that use them.
 */
using System.Data.SqlClient;

namespace CompleteItemOut
{
    class clsLogUser
    {
        private const string CLASS_NAME = "clsLogUser";

        private clsConnect oConect;
        private clsError cErr;
        private clsPublicSQL cSQL;

        private frmLogUser oForm;

        public clsLogUser(frmLogUser Form)
        {
            oForm = Form;
            oConect = new clsConnect();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
        }
    }//class
}//namespace
