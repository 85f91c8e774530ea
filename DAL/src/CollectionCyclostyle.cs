/*
 * Reads and writes template records of type Model.CollectionCyclostyle through SQL Server stored
 * procedures: a read by ID, a paged list, an insert, an update and a delete. Each method fills
 * SqlParameter objects and calls SqlHelper with SqlHelper.connectionString. Reads build models
 * from reader columns by position, and writes return the integer from SqlHelper.ExecuteNonQuery.
 * Besides its integer ID, the record has nine strings and one integer, FiltrateChapterID. That
 * integer comes right after the first five strings, both in the reader columns and in the
 * parameter arrays, and all of these positions have to stay in step.
 */
using System.Data;
using System.Web;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using IDAL;
using DBUtility;

namespace DAL
{
    /// <summary>
    /// 数据层——UEditor模版采集
    /// </summary>
    public class CollectionCyclostyle : ICollectionCyclostyle
    {
        /// <summary>
        /// 执行获取符合条件的UEditor模版采集信息
        /// </summary>
        /// <param name="cyclostyleID">模版编号</param>
        /// <returns>执行是否成功，成功返回数据，失败不返回任何内容</returns>
        public Model.CollectionCyclostyle SelectCollectionCyclostyle(int cyclostyleID)
        {
            // Stays null when no row comes back, so an unknown ID yields null for the caller.
            Model.CollectionCyclostyle collectionCyclostyle = null;

            SqlParameter parm = new SqlParameter("@CyclostyleID", SqlDbType.Int);//创建一个参数对象
            parm.Value = cyclostyleID;//给参数对象赋值

            using SqlDataReader sr = SqlHelper.ExecuteReader(SqlHelper.connectionString,
                                                        CommandType.StoredProcedure,
                                                        "Dradefen_SelectCollectionCyclostyle",
                                                        parm);

            // Each row overwrites the previous result, so with several rows the last one read is
            // returned.
            while (sr.Read())
            {
                // Ordinal 0 is the ID and ordinal 6 is the integer FiltrateChapterID, read with
                // GetInt32. The rest are strings read with GetString. A typed getter throws when
                // the column holds another type or NULL, so moving the integer column in the
                // procedure breaks this mapping.
                collectionCyclostyle = new Model.CollectionCyclostyle(sr.GetInt32(0),
                                                        sr.GetString(1),
                                                        sr.GetString(2),
                                                        sr.GetString(3),
                                                        sr.GetString(4),
                                                        sr.GetString(5),
                                                        sr.GetInt32(6),
                                                        sr.GetString(7),
                                                        sr.GetString(8),
                                                        sr.GetString(9),
                                                        sr.GetString(10));
            }
            return collectionCyclostyle;
        }

        /// <summary>
        /// 执行获取符合条件的模版采集列表
        /// </summary>
        /// <param name="pager">分页参数实体</param>
        /// <returns>执行是否成功，成功返回数据，失败不返回任何内容</returns>
        public IList<Model.CollectionCyclostyle> SelectCollectionCyclostyleList(PagerParameter pager)
        {
            // Reassigned each row with a fresh instance, so list entries are distinct objects.
            Model.CollectionCyclostyle collectionCyclostyle = null;
            // Returned as an empty list, not null, when the procedure yields no rows.
            IList<Model.CollectionCyclostyle> collectionCyclostyles = new List<Model.CollectionCyclostyle>();

            // The start index, end index and docount bit go straight to the procedure, which
            // chooses the rows.
            SqlParameter[] parm ={   
                                    new SqlParameter("@startIndex",SqlDbType.Int),
                                    new SqlParameter("@endIndex",SqlDbType.Int),
                                    new SqlParameter("@docount",SqlDbType.Bit)
                                };
            // The indices must match the array order above.
            parm[0].Value = pager.StartIndex;
            parm[1].Value = pager.EndIndex;
            parm[2].Value = pager.Docount;

            using SqlDataReader sr = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectCollectionCyclostyleList", parm);

            // Rows are added in the order the procedure returns them.
            while (sr.Read())
            {
                // As in the other paged lists, everything is shifted by one and column 0 is not
                // read. The ID is at 1, the integer at 7, and the strings at 2 to 6 and 8 to 11.
                // For example, FiltrateChapterID is read from ordinal 6 in
                // SelectCollectionCyclostyle but from ordinal 7 here.
                collectionCyclostyle = new Model.CollectionCyclostyle(sr.GetInt32(1),
                                                    sr.GetString(2),
                                                    sr.GetString(3),
                                                    sr.GetString(4),
                                                    sr.GetString(5),
                                                    sr.GetString(6),
                                                    sr.GetInt32(7),
                                                    sr.GetString(8),
                                                    sr.GetString(9),
                                                    sr.GetString(10),
                                                    sr.GetString(11));
                // Added immediately after construction, so a failure on a later row discards the
                // whole list.
                collectionCyclostyles.Add(collectionCyclostyle);
            }
            // The list is complete before the reader is disposed on exit.
            return collectionCyclostyles;
        }

        /// <summary>
        /// 插入UEditor模版采集信息
        /// </summary>
        /// <param name="collectionCyclostyle">UEditor模版采集实体类</param>
        /// <returns>执行是否成功。成功返回1，失败返回其它值</returns>
        public int InsertCollectionCyclostyle(Model.CollectionCyclostyle collectionCyclostyle)
        {
            // There are ten parameters and no ID. @FiltrateChapterID is the only Int among them,
            // and sits at index 5.
            SqlParameter[] parm ={  
                                    new SqlParameter("@CyclostyleName",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateBigBound",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateVolumeBound",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateVolumeTitle",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateChapter",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateChapterID",SqlDbType.Int),
                                    new SqlParameter("@FiltrateChapterTitle ",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateContent",SqlDbType.NVarChar),
                                    new SqlParameter("@DelChapter",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateTime",SqlDbType.NVarChar)
                                };
            // Index n fills the nth declared parameter. A null property value is sent as not
            // supplied, not as SQL NULL.
            parm[0].Value = collectionCyclostyle.CyclostyleName;
            parm[1].Value = collectionCyclostyle.FiltrateBigBound;
            parm[2].Value = collectionCyclostyle.FiltrateVolumeBound;
            parm[3].Value = collectionCyclostyle.FiltrateVolumeTitle;
            parm[4].Value = collectionCyclostyle.FiltrateChapter;
            parm[5].Value = collectionCyclostyle.FiltrateChapterID;
            parm[6].Value = collectionCyclostyle.FiltrateChapterTitle;
            parm[7].Value = collectionCyclostyle.FiltrateContent;
            parm[8].Value = collectionCyclostyle.DelChapter;
            parm[9].Value = collectionCyclostyle.FiltrateTime;
            // The SqlHelper.ExecuteNonQuery result is returned without being checked.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_InsertCollectionCyclostyle", parm);
        }

        /// <summary>
        /// 修改UEditor模版采集信息
        /// </summary>
        /// <param name="collectionCyclostyle">UEditor模版采集实体类</param>
        /// <returns>执行是否成功。成功返回1，失败返回其它值</returns>
        public int UpdateCollectionCyclostyle(Model.CollectionCyclostyle collectionCyclostyle)
        {
            // These are the insert's ten parameters with @CyclostyleID in front, so every value
            // index is one higher than in InsertCollectionCyclostyle. For example,
            // FiltrateChapterID moves from parm[5] to parm[6].
            SqlParameter[] parm ={ 
                                    new SqlParameter("@CyclostyleID",SqlDbType.Int),
                                    new SqlParameter("@CyclostyleName",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateBigBound",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateVolumeBound",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateVolumeTitle",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateChapter",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateChapterID",SqlDbType.Int),
                                    new SqlParameter("@FiltrateChapterTitle ",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateContent",SqlDbType.NVarChar),
                                    new SqlParameter("@DelChapter",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateTime",SqlDbType.NVarChar)
                                };


            // The ID selects the row, and all other fields are sent whether or not they changed.
            parm[0].Value = collectionCyclostyle.CyclostyleID;
            parm[1].Value = collectionCyclostyle.CyclostyleName;
            parm[2].Value = collectionCyclostyle.FiltrateBigBound;
            parm[3].Value = collectionCyclostyle.FiltrateVolumeBound;
            parm[4].Value = collectionCyclostyle.FiltrateVolumeTitle;
            parm[5].Value = collectionCyclostyle.FiltrateChapter;
            parm[6].Value = collectionCyclostyle.FiltrateChapterID;
            parm[7].Value = collectionCyclostyle.FiltrateChapterTitle;
            parm[8].Value = collectionCyclostyle.FiltrateContent;
            parm[9].Value = collectionCyclostyle.DelChapter;
            parm[10].Value = collectionCyclostyle.FiltrateTime;
            // The SqlHelper result is returned unchanged.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_UpdateCollectionCyclostyle", parm);
        }

        /// <summary>
        /// 删除UEditor模版采集信息
        /// </summary>
        /// <param name="cyclostyleID">模版编号</param>
        /// <returns>执行是否成功。成功返回1，失败返回其它值</returns>
        public int DeleteCollectionCyclostyle(int cyclostyleID)
        {
            // Only the template ID is passed, and the result of SqlHelper.ExecuteNonQuery is
            // returned unchanged.
            SqlParameter parm = new SqlParameter("@CyclostyleID", SqlDbType.Int);
            parm.Value = cyclostyleID;
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_DeleteCollectionCyclostyle", parm);
        }
    }
}
