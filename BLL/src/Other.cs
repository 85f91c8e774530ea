/*
 * Fills a DataSet with the rows Dradefen_SelectAdminTree returns for one parent id.
 */
namespace BLL
{
    public class Other : IBLL.IOther
    {
        public global::System.Data.DataSet GetAdminTree(int parentId)
        {
            global::System.Data.DataSet ds=new global::System.Data.DataSet();
            global::System.Data.SqlClient.SqlParameter parentid = new global::System.Data.SqlClient.SqlParameter("@ParentId",global::System.Data.SqlDbType.Int);
            parentid.Value = parentId;
            // The command comes from SqlHelper.sqlCommand with its connection attached; the using
            // below disposes that connection when the method returns.
            global::System.Data.SqlClient.SqlCommand command = DBUtility.SqlHelper.sqlCommand(global::System.Data.CommandType.StoredProcedure, "Dradefen_SelectAdminTree", new global::System.Data.SqlClient.SqlParameter[] { parentid });
            using global::System.Data.SqlClient.SqlConnection connection = command.Connection;
            // Fill opens the connection if it is closed and closes it again afterwards, so no
            // explicit Open is needed.
            new global::System.Data.SqlClient.SqlDataAdapter(command).Fill(ds);
            return ds;
        }
    }
}
