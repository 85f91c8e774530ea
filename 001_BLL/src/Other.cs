namespace BLL
{
    /// <summary>
    /// Builds data for the admin tree.
    /// </summary>
    public class Other : IBLL.IOther
    {
        public global::System.Data.DataSet GetAdminTree(int parentId)
        {
            // The DataSet is returned empty, since nothing is run against the database here.
            global::System.Data.DataSet ds=new global::System.Data.DataSet();
            global::System.Data.SqlClient.SqlParameter parentID = new global::System.Data.SqlClient.SqlParameter("@ParentId",global::System.Data.SqlDbType.Int);
            parentID.Value = parentId;
            return ds;
        }
    }
}
