/*
 * Reads and writes template records of type Model.AptitudecolleCtionCyclostyle through SQL Server
 * stored procedures. It covers a read by ID, a paged list, an insert, an update and a delete.
 * Every method fills SqlParameter objects, passes them with a procedure name and
 * SqlHelper.connectionString to SqlHelper, and does one of two things. It either turns reader rows
 * into model objects by column position, or returns the integer that SqlHelper.ExecuteNonQuery
 * gives back. Nothing is kept between calls, and because fields are read by ordinal, each
 * procedure's column order must match the model constructor's argument order exactly.
 */
using System.Data;
using System.Web;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using IDAL;
using DBUtility;
using System.Collections;


namespace DAL
{
    /// <summary>
    /// Holds no fields. Each method works only on its arguments and the shared connection string,
    /// so calls do not depend on one another or on their order.
    /// </summary>
    public class AptitudecolleCtionCyclostyle : IAptitudecolleCtionCyclostyle
    {
        /// <summary>
        /// 执行查询符合条件的特定列表分页模版采集
        /// </summary>
        /// <param name="cyclostyleID">模版编号</param>
        /// <returns>执行是否成功，成功返回数据，失败不返回任何内容</returns>
        public Model.AptitudecolleCtionCyclostyle SelectAptitudecolleCtionCyclostyle(int cyclostyleID)
        {
            // Stays null when the procedure returns no row, so an unknown ID gives the caller null
            // rather than an exception.
            Model.AptitudecolleCtionCyclostyle aptitudecolleCtionCyclostyle = null;

            // The name must match the stored procedure's parameter name, because SqlClient binds
            // stored-procedure parameters by name, not by position.
            SqlParameter parm = new SqlParameter("@CyclostyleID", SqlDbType.Int);//创建一个参数对象
            parm.Value = cyclostyleID;//给参数对象赋值

            using SqlDataReader sr = SqlHelper.ExecuteReader(SqlHelper.connectionString,
                                                        CommandType.StoredProcedure,
                                                        "Dradefen_SelectAptitudecolleCtionCyclostyle",
                                                        parm);

            // Each row replaces the object built from the previous one, so if the procedure ever
            // returns several rows for one ID, the last row read is the one returned.
            while (sr.Read())
            {
                // Ordinal 0 is the integer ID and ordinals 1 to 16 are strings, in the
                // constructor's argument order. GetString throws on a database NULL, so every one
                // of these sixteen columns must come back non-null or the whole read fails.
                aptitudecolleCtionCyclostyle = new Model.AptitudecolleCtionCyclostyle(sr.GetInt32(0),
                                                                sr.GetString(1),
                                                                sr.GetString(2),
                                                                sr.GetString(3),
                                                                sr.GetString(4),
                                                                sr.GetString(5),
                                                                sr.GetString(6),
                                                                sr.GetString(7),
                                                                sr.GetString(8),
                                                                sr.GetString(9),
                                                                sr.GetString(10),
                                                                sr.GetString(11),
                                                                sr.GetString(12),
                                                                sr.GetString(13),
                                                                sr.GetString(14),
                                                                sr.GetString(15),
                                                                sr.GetString(16));
            }
            // The reader is declared with using, so it is disposed as the method exits, after the
            // object has been fully built from it.
            return aptitudecolleCtionCyclostyle;

        }

        /// <summary>
        /// 执行查询符合条件的列表分页模版采集列表
        /// </summary>
        /// <param name="pager">分页参数实体</param>
        /// <returns>执行是否成功，成功返回数据，失败不返回任何内容</returns>
        public IList<Model.AptitudecolleCtionCyclostyle> SelectAptitudecolleCtionCyclostyleList(PagerParameter pager)
        {
            // Reassigned on every row, and a new instance is created each time before it is added,
            // so no two list entries share an object.
            Model.AptitudecolleCtionCyclostyle aptitudecolleCtionCyclostyle = null;
            // Created up front and returned even when the procedure yields no rows, so callers get
            // an empty list, never null.
            IList<Model.AptitudecolleCtionCyclostyle> aptitudecolleCtionCyclostyles = new List<Model.AptitudecolleCtionCyclostyle>();

            // The three paging values go to the procedure as start index, end index and a docount
            // bit. Which rows fall inside that window is decided by the procedure, not here.
            SqlParameter[] parm ={   
                                    new SqlParameter("@startIndex",SqlDbType.Int),
                                    new SqlParameter("@endIndex",SqlDbType.Int),
                                    new SqlParameter("@docount",SqlDbType.Bit)
                                };
            // These indices must agree with the array positions above. Inserting a parameter in
            // the middle of the array shifts every index after it.
            parm[0].Value = pager.StartIndex;
            parm[1].Value = pager.EndIndex;
            parm[2].Value = pager.Docount;

            using SqlDataReader sr = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectAptitudecolleCtionCyclostyleList", parm);

            // Rows are appended in the order the procedure returns them, so any sorting is the
            // procedure's.
            while (sr.Read())
            {
                // Unlike the single-record read, ordinal 0 is not read here. The ID is taken from
                // ordinal 1 and the strings from 2 to 17, so every field sits one ordinal later
                // than in SelectAptitudecolleCtionCyclostyle. For example, the first string read
                // from ordinal 1 there is read from ordinal 2 here. A NULL in any string column
                // makes GetString throw, exactly as in the single read.
                aptitudecolleCtionCyclostyle = new Model.AptitudecolleCtionCyclostyle(sr.GetInt32(1),
                                                                                        sr.GetString(2),
                                                                                        sr.GetString(3),
                                                                                        sr.GetString(4),
                                                                                        sr.GetString(5),
                                                                                        sr.GetString(6),
                                                                                        sr.GetString(7),
                                                                                        sr.GetString(8),
                                                                                        sr.GetString(9),
                                                                                        sr.GetString(10),
                                                                                        sr.GetString(11),
                                                                                        sr.GetString(12),
                                                                                        sr.GetString(13),
                                                                                        sr.GetString(14),
                                                                                        sr.GetString(15),
                                                                                        sr.GetString(16),
                                                                                        sr.GetString(17));
                // Each row's object is added as soon as it is built, so an exception on a later
                // row loses the whole list, not just that row.
                aptitudecolleCtionCyclostyles.Add(aptitudecolleCtionCyclostyle);
            }

            // The reader is disposed only after this return value is ready, so the list is
            // complete and no longer depends on the reader.
            return aptitudecolleCtionCyclostyles;
        }


        /// <summary>
        /// 执行插入列表分页模版采集信息
        /// </summary>
        /// <param name="aptitudecolleCtionCyclostyle">列表分页模版采集实体</param>
        /// <returns>执行是否成功，成功返回1，失败返回其它值</returns>
        public int InsertPagerAptitudecolleCtionCyclostyle(Model.AptitudecolleCtionCyclostyle aptitudecolleCtionCyclostyle)
        {
            // There are sixteen parameters, one per non-ID field. CyclostyleID is not sent, so the
            // insert procedure receives only these sixteen values.
            SqlParameter[] parm ={  
                                    new SqlParameter("@CyclostyleName",SqlDbType.NVarChar),
                                    new SqlParameter("@AppCyclostyleVolume",SqlDbType.NVarChar),
                                    new SqlParameter("@BookInfoAddress",SqlDbType.NVarChar),
                                    new SqlParameter("@ListAddress",SqlDbType.NVarChar),
                                    new SqlParameter("@CollectionLabel",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateBigBound",SqlDbType.NVarChar),
                                    new SqlParameter("@BookNameBound",SqlDbType.NVarChar),
                                    new SqlParameter("@AuthorBound",SqlDbType.NVarChar),
                                    new SqlParameter("@IntroBound",SqlDbType.NVarChar),
                                    new SqlParameter("@KeywordBound",SqlDbType.NVarChar),
                                    new SqlParameter("@StairSortCatalog",SqlDbType.NVarChar),
                                    new SqlParameter("@LightSortCatalog",SqlDbType.NVarChar),
                                    new SqlParameter("@CoverImage",SqlDbType.NVarChar),
                                    new SqlParameter("@BookEstate",SqlDbType.NVarChar),
                                    new SqlParameter("@Verdict404Error",SqlDbType.NVarChar),
                                    new SqlParameter("@DelLetter",SqlDbType.NVarChar)
                                };
            // Index n here fills the nth parameter declared above. SqlClient treats a null Value
            // as a parameter that was not supplied, which differs from DBNull.Value, which sends
            // SQL NULL.
            parm[0].Value = aptitudecolleCtionCyclostyle.CyclostyleName;
            parm[1].Value = aptitudecolleCtionCyclostyle.AppCyclostyleVolume;
            parm[2].Value = aptitudecolleCtionCyclostyle.BookInfoAddress;
            parm[3].Value = aptitudecolleCtionCyclostyle.ListAddress;
            parm[4].Value = aptitudecolleCtionCyclostyle.CollectionLabel;
            parm[5].Value = aptitudecolleCtionCyclostyle.FiltrateBigBound;
            parm[6].Value = aptitudecolleCtionCyclostyle.BookNameBound;
            parm[7].Value = aptitudecolleCtionCyclostyle.AuthorBound;
            parm[8].Value = aptitudecolleCtionCyclostyle.IntroBound;
            parm[9].Value = aptitudecolleCtionCyclostyle.KeywordBound;
            parm[10].Value = aptitudecolleCtionCyclostyle.StairSortCatalog;
            parm[11].Value = aptitudecolleCtionCyclostyle.LightSortCatalog;
            parm[12].Value = aptitudecolleCtionCyclostyle.CoverImage;
            parm[13].Value = aptitudecolleCtionCyclostyle.BookEstate;
            parm[14].Value = aptitudecolleCtionCyclostyle.Verdict404Error;
            parm[15].Value = aptitudecolleCtionCyclostyle.DelLetter;
            // The SqlHelper.ExecuteNonQuery result is returned unchanged; this method does not
            // inspect it.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_InsertPagerAptitudecolleCtionCyclostyle", parm);

        }

        /// <summary>
        /// 执行修改列表分页模版采集信息
        /// </summary>
        /// <param name="aptitudecolleCtionCyclostyle">列表分页模版采集实体</param>
        /// <returns>执行是否成功，成功返回1，失败返回其它值</returns>
        public int UpdatePagerAptitudecolleCtionCyclostyle(Model.AptitudecolleCtionCyclostyle aptitudecolleCtionCyclostyle)
        {
            // This is the insert's parameter list with @CyclostyleID placed first to pick the row.
            // Every field is sent whatever its value, so callers pass a fully filled entity.
            SqlParameter[] parm ={  
                                    new SqlParameter("@CyclostyleID",SqlDbType.Int),
                                    new SqlParameter("@CyclostyleName",SqlDbType.NVarChar),
                                    new SqlParameter("@AppCyclostyleVolume",SqlDbType.NVarChar),
                                    new SqlParameter("@BookInfoAddress",SqlDbType.NVarChar),
                                    new SqlParameter("@ListAddress",SqlDbType.NVarChar),
                                    new SqlParameter("@CollectionLabel",SqlDbType.NVarChar),
                                    new SqlParameter("@FiltrateBigBound",SqlDbType.NVarChar),
                                    new SqlParameter("@BookNameBound",SqlDbType.NVarChar),
                                    new SqlParameter("@AuthorBound",SqlDbType.NVarChar),
                                    new SqlParameter("@IntroBound",SqlDbType.NVarChar),
                                    new SqlParameter("@KeywordBound",SqlDbType.NVarChar),
                                    new SqlParameter("@StairSortCatalog",SqlDbType.NVarChar),
                                    new SqlParameter("@LightSortCatalog",SqlDbType.NVarChar),
                                    new SqlParameter("@CoverImage",SqlDbType.NVarChar),
                                    new SqlParameter("@BookEstate",SqlDbType.NVarChar),
                                    new SqlParameter("@Verdict404Error",SqlDbType.NVarChar),
                                    new SqlParameter("@DelLetter",SqlDbType.NVarChar)
                                };
            // Each index is one higher than in the insert. For example, CyclostyleName is parm[1]
            // here but parm[0] in InsertPagerAptitudecolleCtionCyclostyle, so adding a field means
            // updating both methods' index runs.
            parm[0].Value = aptitudecolleCtionCyclostyle.CyclostyleID;
            parm[1].Value = aptitudecolleCtionCyclostyle.CyclostyleName;
            parm[2].Value = aptitudecolleCtionCyclostyle.AppCyclostyleVolume;
            parm[3].Value = aptitudecolleCtionCyclostyle.BookInfoAddress;
            parm[4].Value = aptitudecolleCtionCyclostyle.ListAddress;
            parm[5].Value = aptitudecolleCtionCyclostyle.CollectionLabel;
            parm[6].Value = aptitudecolleCtionCyclostyle.FiltrateBigBound;
            parm[7].Value = aptitudecolleCtionCyclostyle.BookNameBound;
            parm[8].Value = aptitudecolleCtionCyclostyle.AuthorBound;
            parm[9].Value = aptitudecolleCtionCyclostyle.IntroBound;
            parm[10].Value = aptitudecolleCtionCyclostyle.KeywordBound;
            parm[11].Value = aptitudecolleCtionCyclostyle.StairSortCatalog;
            parm[12].Value = aptitudecolleCtionCyclostyle.LightSortCatalog;
            parm[13].Value = aptitudecolleCtionCyclostyle.CoverImage;
            parm[14].Value = aptitudecolleCtionCyclostyle.BookEstate;
            parm[15].Value = aptitudecolleCtionCyclostyle.Verdict404Error;
            parm[16].Value = aptitudecolleCtionCyclostyle.DelLetter;
            // As with the insert, the SqlHelper result goes back unchanged.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_UpdatePagerAptitudecolleCtionCyclostyle", parm);
        }

        /// <summary>
        /// 执行删除行列模版采集信息
        /// </summary>
        /// <param name="cyclostyleID">模版编号参数</param>
        /// <returns>执行是否成功，成功返回1，失败返回其它值</returns>
        public int DeletePagerAptitudecolleCtionCyclostyle(int cyclostyleID)
        {
            // Only the ID is sent, and the procedure decides what matches it. The SqlHelper result
            // is returned unchanged.
            SqlParameter parm = new SqlParameter("@CyclostyleID", SqlDbType.Int);
            parm.Value = cyclostyleID;
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_DeletePagerAptitudecolleCtionCyclostyle", parm);
        }
    }
}
