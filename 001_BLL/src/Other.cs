namespace BLL
{
    /// <summary>
    /// Builds data for the admin tree.
    /// </summary>
    public class Other : IBLL.IOther
    {
        public global::System.Data.DataSet GetAdminTree(int parentId)
        {
            global::System.Data.DataSet ds=new global::System.Data.DataSet();
            global::System.Data.SqlClient.SqlParameter parentID = new global::System.Data.SqlClient.SqlParameter("@ParentId",global::System.Data.SqlDbType.Int);
            parentID.Value = parentId;
            new global::System.Data.SqlClient.SqlDataAdapter(DBUtility.SqlHelper.sqlCommand(global::System.Data.CommandType.StoredProcedure, "Dradefen_SelectAdminTree", new global::System.Data.SqlClient.SqlParameter[] { parentID })).Fill(ds);
            return ds;
        }
    }
}
