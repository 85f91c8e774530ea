/*
 * Stores and queries book sections through stored procedures, turning each result row into a
 * Model.Sections of seven values: int, int, title string, int, content string, DateTime and int.
 * Lookups come in several forms. Paged queries cover all sections, a book, a volume or an audit
 * state. There is also an unpaged volume query, a lookup by id, and a query by time window that
 * can be capped by a count. Paged methods read from ordinal 1 onward while the others start at
 * ordinal 0, so each mapping must stay paired with its own procedure. Writes send the model fields
 * as parameters and return what SqlHelper.ExecuteNonQuery reports.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using DBUtility;
using System.Collections.Generic;

namespace DAL
{
    /// <summary>
    /// Implements ISections. Each method opens its own reader or runs its own command, so no method
    /// depends on another having run first.
    /// </summary>
    public class Sections : ISections
    {
        /// <summary>
        /// 分页检索章节
        /// </summary>
        public IList<Model.Sections> SelectSections(Model.PagerParameter pager)
        {
            // Declared once and reassigned per row. Each iteration creates a new object, so the
            // list never holds the same instance twice.
            Model.Sections sections = null;
            IList<Model.Sections> listSections = new List<Model.Sections>();
            SqlParameter[] parameters ={ 
				                        new SqlParameter("@startIndex",SqlDbType.Int),
				                        new SqlParameter("@endIndex",SqlDbType.Int),
				                        new SqlParameter("@docount",SqlDbType.Bit),
                                      };
            // The PagerParameter values are passed straight through, with Docount sent as a bit.
            // How they pick rows is left to the procedure.
            parameters[0].Value = pager.StartIndex;
            parameters[1].Value = pager.EndIndex;
            parameters[2].Value = pager.Docount;
            using SqlDataReader dr = SqlHelper.ExecuteReader(SqlHelper.connectionString,
                CommandType.StoredProcedure, "Dradefen_SelectAllSections", parameters);
            while (dr.Read())
            {
                // The paged layout leaves ordinal 0 unread and reads int, int, string, int,
                // string, DateTime, int from ordinals 1 to 7. A NULL in any of these columns makes
                // its typed getter throw.
                sections = new Model.Sections(dr.GetInt32(1),
                dr.GetInt32(2),                dr.GetString(3),                dr.GetInt32(4),                dr.GetString(5),                dr.GetDateTime(6),                dr.GetInt32(7));
                listSections.Add(sections);
            }
            return listSections;
        }

        /// <summary>
        /// 按id检索章节
        /// </summary>
        public Model.Sections SelectSectionsById(int sectionsId)
        {
            // Null until a row is read, so an id with no match yields null.
            Model.Sections sections = null;
            SqlParameter parameter
                 = new SqlParameter("@SectionId", SqlDbType.Int);
            parameter.Value = sectionsId;
            using SqlDataReader dr = SqlHelper.ExecuteReader
                (SqlHelper.connectionString, CommandType.StoredProcedure,
                "Dradefen_SelectSectionsById", new SqlParameter[] { parameter });
            // This is a loop rather than a single Read, so if several rows come back the last one
            // is returned.
            while (dr.Read())
            {
                // The unpaged layout has the same seven types, starting at ordinal 0.
                sections = new Model.Sections(dr.GetInt32(0),
                            dr.GetInt32(1),
                            dr.GetString(2),
                            dr.GetInt32(3),
                            dr.GetString(4),
                            dr.GetDateTime(5),
                            dr.GetInt32(6));
            }
            return sections;
        }

        /// <summary>
        /// 按BookId检索章节
        /// </summary>
        public IList<Model.Sections> SelectSectionsByBookId(int bookId,Model.PagerParameter pager)
        {
            Model.Sections sections = null;
            IList<Model.Sections> listSections = new List<Model.Sections>();
            // @BookId comes after the three paging inputs. Stored-procedure parameters bind by
            // name, so array order matters only for the index-based assignments below.
            SqlParameter[] parameters ={ 
				                        new SqlParameter("@startIndex",SqlDbType.Int),
				                        new SqlParameter("@endIndex",SqlDbType.Int),
				                        new SqlParameter("@docount",SqlDbType.Bit),
                                        new SqlParameter("@BookId",SqlDbType.Int)
                                      };
            parameters[0].Value = pager.StartIndex;
            parameters[1].Value = pager.EndIndex;
            parameters[2].Value = pager.Docount;
            parameters[3].Value = bookId;
            using SqlDataReader dr = SqlHelper.ExecuteReader(SqlHelper.connectionString,
                CommandType.StoredProcedure, "Dradefen_SelectSectionsByBookId", parameters);
            while (dr.Read())
            {
                // Reads from ordinal 1, like the other paged queries.
                sections = new Model.Sections(dr.GetInt32(1),
                dr.GetInt32(2),                dr.GetString(3),                dr.GetInt32(4),                dr.GetString(5),                dr.GetDateTime(6),                dr.GetInt32(7));
                listSections.Add(sections);
            }
            return listSections;
        }

        /// <summary>
        /// 按卷id不分页检索章节
        /// </summary>
        public IList<Model.Sections> SelectSectionsByvolumeId(int volumeId)
        {
            // This overload sends no paging bounds and calls the NotPager procedure. Whatever rows
            // that procedure returns come back in a single list.
            Model.Sections sections = null;
            IList<Model.Sections> listSections = new List<Model.Sections>();
            SqlParameter parameter
                 = new SqlParameter("@VolumeId", SqlDbType.Int);
            parameter.Value = volumeId;
            using SqlDataReader dr = SqlHelper.ExecuteReader(SqlHelper.connectionString, 
                CommandType.StoredProcedure, "Dradefen_SelectSectionsByVolumeIdNotPager",
                new SqlParameter[] { parameter });
            while (dr.Read())
            {
                // Starts at ordinal 0, one lower than the paged overload below. Using the paged
                // mapping here would shift every field by one and fail the typed reads.
                sections = new Model.Sections(dr.GetInt32(0),
                            dr.GetInt32(1),
                            dr.GetString(2),
                            dr.GetInt32(3),
                            dr.GetString(4),
                            dr.GetDateTime(5),
                            dr.GetInt32(6));
                listSections.Add(sections);
            }
            return listSections;
        }
        /// <summary>
        /// 按卷id分页检索章节
        /// </summary>
        public IList<Model.Sections> SelectSectionsByvolumeId(int volumeId, Model.PagerParameter pager)
        {
            Model.Sections sections = null;
            IList<Model.Sections> listSections = new List<Model.Sections>();
            // The same paging inputs as SelectSectionsByBookId, with @VolumeId in place of
            // @BookId.
            SqlParameter[] parameters ={ 
				                        new SqlParameter("@startIndex",SqlDbType.Int),
				                        new SqlParameter("@endIndex",SqlDbType.Int),
				                        new SqlParameter("@docount",SqlDbType.Bit),
                                        new SqlParameter("@VolumeId",SqlDbType.Int)
                                      };
            parameters[0].Value = pager.StartIndex;
            parameters[1].Value = pager.EndIndex;
            parameters[2].Value = pager.Docount;
            parameters[3].Value = volumeId;
            using SqlDataReader dr = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, 
                "Dradefen_SelectSectionsByvolumeId", parameters);
            while (dr.Read())
            {
                sections = new Model.Sections(dr.GetInt32(1),
                dr.GetInt32(2),                dr.GetString(3),                dr.GetInt32(4),                dr.GetString(5),                dr.GetDateTime(6),                dr.GetInt32(7));
                listSections.Add(sections);
            }
            return listSections;
        }

        /// <summary>
        /// 添加章节
        /// </summary>
        public int InsertSections(Model.Sections sections)
        {
            // No @SectionId is sent, so the model's SectionId plays no part in an insert.
            SqlParameter[] parameters ={ 
				                        new SqlParameter("@VolumeId",SqlDbType.Int),
				                        new SqlParameter("@SectionTitle",SqlDbType.NVarChar),
				                        new SqlParameter("@CharNum",SqlDbType.Int),
				                        new SqlParameter("@Contents",SqlDbType.NText),
				                        new SqlParameter("@AddTime",SqlDbType.DateTime),
                                        new SqlParameter("@StateAudit",SqlDbType.Int)
                                      };
            parameters[0].Value = sections.VolumeId;
            parameters[1].Value = sections.SectionTitle;
            parameters[2].Value = sections.CharNum;
            // Contents is sent as NText and AddTime as DateTime. The timestamp comes from the
            // model and is not set here.
            parameters[3].Value = sections.Contents;
            parameters[4].Value = sections.AddTime;
            parameters[5].Value = sections.StateAudit;
            return
                SqlHelper.ExecuteNonQuery
                (SqlHelper.connectionString, CommandType.StoredProcedure,
                "Dradefen_InsertSections", parameters);
        }

        /// <summary>
        /// 修改章节
        /// </summary>
        public int UpdateSections(Model.Sections sections)
        {
            // The same parameters as the insert, with @SectionId first to choose the row. All
            // seven values are sent on every call.
            SqlParameter[] parameters ={ 
				                        new SqlParameter("@SectionId",SqlDbType.Int),
				                        new SqlParameter("@VolumeId",SqlDbType.Int),
				                        new SqlParameter("@SectionTitle",SqlDbType.NVarChar),
				                        new SqlParameter("@CharNum",SqlDbType.Int),
				                        new SqlParameter("@Contents",SqlDbType.NText),
				                        new SqlParameter("@AddTime",SqlDbType.DateTime),
                                        new SqlParameter("@StateAudit",SqlDbType.Int)
                                      };
            parameters[0].Value = sections.SectionId;
            parameters[1].Value = sections.VolumeId;
            parameters[2].Value = sections.SectionTitle;
            parameters[3].Value = sections.CharNum;
            parameters[4].Value = sections.Contents;
            parameters[5].Value = sections.AddTime;
            parameters[6].Value = sections.StateAudit;
            return
                SqlHelper.ExecuteNonQuery
                (SqlHelper.connectionString, CommandType.StoredProcedure,
                "Dradefen_UpdateSections", parameters);
        }

        /// <summary>
        /// 删除章节
        /// </summary>
        public int DeleteSections(int sectionsId)
        {
            // Deletes by @SectionId alone. The result is whatever SqlHelper.ExecuteNonQuery
            // returns.
            SqlParameter parameter = new SqlParameter("@SectionId", SqlDbType.Int);
            parameter.Value = sectionsId;
            return SqlHelper.ExecuteNonQuery
                (SqlHelper.connectionString, CommandType.StoredProcedure,
                "Dradefen_DeleteSections", new SqlParameter[] { parameter });
        }

        /// <summary>
        /// 分页查找章节状态
        /// </summary>
        public IList<Model.Sections> SelectSectionsByStateAudit(int StateAudit,Model.PagerParameter pager)
        {
            Model.Sections sections = null;
            IList<Model.Sections> listSections = new List<Model.Sections>();
            // Filters by the audit value passed in, the same int that InsertSections and
            // UpdateSections write to @StateAudit. It is sent alongside the usual paging inputs.
            SqlParameter[] parameters ={ 
				                        new SqlParameter("@startIndex",SqlDbType.Int),
				                        new SqlParameter("@endIndex",SqlDbType.Int),
				                        new SqlParameter("@docount",SqlDbType.Bit),
                                        new SqlParameter("@StateAudit",SqlDbType.Int)
                                      };
            parameters[0].Value = pager.StartIndex;
            parameters[1].Value = pager.EndIndex;
            parameters[2].Value = pager.Docount;
            parameters[3].Value = StateAudit;
            using SqlDataReader dr = SqlHelper.ExecuteReader(SqlHelper.connectionString, 
                CommandType.StoredProcedure, "Dradefen_SelectSectionsByStateAudit", parameters);
            while (dr.Read())
            {
                // Uses the paged layout again, ordinals 1 to 7.
                sections = new Model.Sections(dr.GetInt32(1),
                dr.GetInt32(2), dr.GetString(3), dr.GetInt32(4), dr.GetString(5), dr.GetDateTime(6), dr.GetInt32(7));
                listSections.Add(sections);
            }
            return listSections;
        }

        /// <summary>
        /// 按时间检索当天章节
        /// </summary>
        public IList<Model.Sections> SelectSectionsToday(string startTime, string endTime)
        {
            Model.Sections sections = null;
            IList<Model.Sections> listSections = new List<Model.Sections>();
            // Both bounds are sent as NVarChar text, not DateTime. The caller's string format must
            // therefore be one the procedure can convert, since no parsing happens in C#.
            SqlParameter[] parameters ={ 
				                        new SqlParameter("@startTime",SqlDbType.NVarChar),
				                        new SqlParameter("@endTime",SqlDbType.NVarChar)
                                      };
            parameters[0].Value = startTime;
            parameters[1].Value = endTime;
            using SqlDataReader dr = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectSectionToday", parameters);
            while (dr.Read())
            {
                // This unpaged query maps from ordinal 0, like SelectSectionsById.
                sections = new Model.Sections(dr.GetInt32(0), dr.GetInt32(1), dr.GetString(2),
                    dr.GetInt32(3), dr.GetString(4), dr.GetDateTime(5), dr.GetInt32(6));
                listSections.Add(sections);
            }
            return listSections;
        }

        /// <summary>
        /// 检索当天前几章节
        /// </summary>
        public IList<Model.Sections> SelectSectionsTodayTop(string startTime, string endTime, int count)
        {
            Model.Sections sections = null;
            IList<Model.Sections> listSections = new List<Model.Sections>();
            // Takes the same two text bounds as SelectSectionsToday plus an int @Count. The
            // parameter names here are capitalized differently from that method, matching this
            // procedure's own declared names.
            SqlParameter[] parameters ={ 
				                        new SqlParameter("@StartTime",SqlDbType.NVarChar),
				                        new SqlParameter("@EndTime",SqlDbType.NVarChar),
				                        new SqlParameter("@Count",SqlDbType.Int),
                                      };
            parameters[0].Value = startTime;
            parameters[1].Value = endTime;
            parameters[2].Value = count;
            using SqlDataReader dr = SqlHelper.ExecuteReader
                (SqlHelper.connectionString, CommandType.StoredProcedure, 
                "Dradefen_SelectSectionTodayTop", parameters);
            while (dr.Read())
            {
                // Reads from ordinal 0, like SelectSectionsToday. An empty list is returned when
                // no rows come back.
                sections = new Model.Sections(dr.GetInt32(0), dr.GetInt32(1), dr.GetString(2),
                    dr.GetInt32(3), dr.GetString(4), dr.GetDateTime(5), dr.GetInt32(6));
                listSections.Add(sections);
            }
            return listSections;
        }
    }
}
