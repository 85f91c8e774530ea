/*
 * Maps collection-book records between Model.CollectionBookCyclostyle and SQL Server stored
 * procedures. It supports fetching by id, fetching a page, inserting, updating and deleting. Each
 * method builds its own SqlParameter array and passes it with SqlHelper.connectionString to
 * SqlHelper. It then either turns reader rows into model objects by column ordinal or returns the
 * int that SqlHelper.ExecuteNonQuery gives back. No state is kept between calls, so the methods
 * can be called in any order.
 */
using System.Data;
using System.Data.SqlClient;
using IDAL;
using DBUtility;
using System.Collections.Generic;

namespace DAL
{
    /// <summary>
    /// Implements ICollectionBookCyclostyle. Columns are read by ordinal, never by name, so the
    /// ordinals below must match the select lists of the procedures.
    /// </summary>
    public class CollectionBookCyclostyle : ICollectionBookCyclostyle
    {
        /// <summary>
        /// 按id检索收藏书籍
        /// </summary>
        public Model.CollectionBookCyclostyle SelectCollectionBookCyclostyle(int collectionCyclostyleID)
        {
            // Stays null when the procedure returns no row, so callers must check for null.
            Model.CollectionBookCyclostyle collectionBookCyclostyle = null;
            SqlParameter parameter
                = new SqlParameter("@CollectionCyclostyleID", SqlDbType.Int);
            parameter.Value = collectionCyclostyleID;
            using SqlDataReader dr = SqlHelper.ExecuteReader(SqlHelper.connectionString,
                CommandType.StoredProcedure, "Dradefen_SelectCollectionBookCyclostyle", new SqlParameter[] { parameter });
            // Each row overwrites the previous object, so if the procedure returns several rows
            // the last one wins.
            while (dr.Read())
            {
                // Ordinals 0 to 5 feed the constructor as int, string, string, string, int,
                // string. GetString and GetInt32 throw on a NULL column, so none of these columns
                // may be NULL.
                collectionBookCyclostyle = new Model.CollectionBookCyclostyle(dr.GetInt32(0),
                    dr.GetString(1), dr.GetString(2), dr.GetString(3), dr.GetInt32(4),
                    dr.GetString(5));
            }
            return collectionBookCyclostyle;
        }

        /// <summary>
        /// 分页检索收藏书籍
        /// </summary>
        public IList<Model.CollectionBookCyclostyle> SelectCollectionBookCyclostyleList(Model.PagerParameter pager)
        {
            Model.CollectionBookCyclostyle collectionBookCyclostyle = null;
            IList<Model.CollectionBookCyclostyle> list = new List<Model.CollectionBookCyclostyle>();
            // The three paging inputs go to the procedure unchanged. How StartIndex, EndIndex and
            // the Docount bit select rows is decided inside the procedure.
            SqlParameter[] parameters ={ 
				                        new SqlParameter("@startIndex",SqlDbType.Int),
				                        new SqlParameter("@endIndex",SqlDbType.Int),
				                        new SqlParameter("@docount",SqlDbType.Bit),
                                      };
            parameters[0].Value = pager.StartIndex;
            parameters[1].Value = pager.EndIndex;
            parameters[2].Value = pager.Docount;
            using SqlDataReader dr = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectCollectionBookCyclostyleList", parameters);
            while (dr.Read())
            {
                // Unlike the single-row fetch, ordinal 0 is skipped and the six fields come from
                // ordinals 1 to 6. A new object is built per row, so list entries are distinct
                // instances.
                collectionBookCyclostyle = new Model.CollectionBookCyclostyle(dr.GetInt32(1), dr.GetString(2), dr.GetString(3), dr.GetString(4)
                  , dr.GetInt32(5), dr.GetString(6));
                list.Add(collectionBookCyclostyle);
            }
            // When no rows come back, an empty list is returned, not null.
            return list;
        }

        /// <summary>
        /// 添加收藏书籍
        /// </summary>
        public int InsertCollectionBookCyclostyle(Model.CollectionBookCyclostyle collectionBookCyclostyle)
        {
            // No id parameter is sent, so the model's CollectionCyclostyleID plays no part in an
            // insert.
            SqlParameter[] parameters ={ 
				                        new SqlParameter("@CollectionCyclostyleName",SqlDbType.NVarChar),
				                        new SqlParameter("@ReadBook",SqlDbType.NVarChar),
				                        new SqlParameter("@CollectionAddress",SqlDbType.NVarChar),
				                        new SqlParameter("@CollectionBookID",SqlDbType.Int),
                                        new SqlParameter("@CollectionContentAddress",SqlDbType.NVarChar)
                                      };
            parameters[0].Value = collectionBookCyclostyle.CollectionCyclostyleName;
            parameters[1].Value = collectionBookCyclostyle.ReadBook;
            parameters[2].Value = collectionBookCyclostyle.CollectionAddress;
            parameters[3].Value = collectionBookCyclostyle.CollectionBookID;
            parameters[4].Value = collectionBookCyclostyle.CollectionContentAddress;
            // Returns whatever SqlHelper.ExecuteNonQuery reports, not the key of the new row.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_InsertCollectionBookCyclostyle", parameters);

        }
        /// <summary>
        /// 修改收藏书籍
        /// </summary>
        public int UpdateCollectionBookCyclostyle(Model.CollectionBookCyclostyle collectionBookCyclostyle)
        {
            // Sends the same five fields as the insert, with @CollectionCyclostyleID first to pick
            // the row. All six values are sent on every call, so this method cannot express a
            // partial update.
            SqlParameter[] parameters ={ 
				                        new SqlParameter("@CollectionCyclostyleID",SqlDbType.Int),
				                        new SqlParameter("@CollectionCyclostyleName",SqlDbType.NVarChar),
				                        new SqlParameter("@ReadBook",SqlDbType.NVarChar),
				                        new SqlParameter("@CollectionAddress",SqlDbType.NVarChar),
				                        new SqlParameter("@CollectionBookID",SqlDbType.Int),
                                        new SqlParameter("@CollectionContentAddress",SqlDbType.NVarChar)
                                      };
            parameters[0].Value = collectionBookCyclostyle.CollectionCyclostyleID;
            parameters[1].Value = collectionBookCyclostyle.CollectionCyclostyleName;
            parameters[2].Value = collectionBookCyclostyle.ReadBook;
            parameters[3].Value = collectionBookCyclostyle.CollectionAddress;
            parameters[4].Value = collectionBookCyclostyle.CollectionBookID;
            parameters[5].Value = collectionBookCyclostyle.CollectionContentAddress;
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_UpdateCollectionBookCyclostyle", parameters);
        }

        /// <summary>
        /// 删除收藏书籍
        /// </summary>
        public int DeleteCollectionBookCyclostyle(int collectionCyclostyleID)
        {
            // Only the id is sent. The int result comes from SqlHelper.ExecuteNonQuery, as in the
            // update.
            SqlParameter parameter = new SqlParameter("@CollectionCyclostyleID", SqlDbType.Int);
            parameter.Value = collectionCyclostyleID;
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString,
                CommandType.StoredProcedure, "Dradefen_DeleteCollectionBookCyclostyle", new SqlParameter[] { parameter });
        }
    }
}
