/*
 * Reads and writes member groups through SQL Server stored procedures; each group is a
 * Model.MemberGroup holding an integer ID, a name and five integers. There are four reads: a paged
 * list, an unpaged full list, a group by ID, and the group that the "next" procedure returns for a
 * given ID. Alongside these are an insert, an update and a delete. Reads map reader columns by
 * position into the model constructor. The update and delete return the SqlHelper.ExecuteNonQuery
 * result, while the insert builds its own command so it can read back the output parameter
 * @ReturnId.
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
    /// 数据访问：会员组操作
    /// </summary>
    public class MemberGroup : IMemberGroup
    {
        /// <summary>
        /// 执行获取数据库中所有会员组数据信息
        /// </summary>
        /// <param name="p 分页参数实体"></param>
        /// <returns>返回所有会员组数据信息列表</returns>
        public IList<Model.MemberGroup> SelectMemberGroup(PagerParameter pager)
        {
            // Reassigned per row with a new instance each time, so list entries never share an
            // object.
            Model.MemberGroup memberGroup = null;
            // Returned empty, not null, when no rows come back.
            IList<Model.MemberGroup> memberGroups = new List<Model.MemberGroup>();

            // The paging window and docount bit go to the procedure unchanged, and the procedure
            // picks the rows.
            SqlParameter[] parm ={   
                                    new SqlParameter("@startIndex",SqlDbType.Int),
                                    new SqlParameter("@endIndex",SqlDbType.Int),
                                    new SqlParameter("@docount",SqlDbType.Bit)
                                };
            // The indices must keep matching the array positions above.
            parm[0].Value = pager.StartIndex;
            parm[1].Value = pager.EndIndex;
            parm[2].Value = pager.Docount;

            using SqlDataReader sr = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectMemberGroup", parm);

            // Rows are appended in the order the procedure returns them.
            while (sr.Read())
            {
                // Ordinal 0 is skipped, as in the other paged reads. The ID is at 1, the name at 2
                // and the five integers at 3 to 7, one ordinal later than in SelectAllMemberGroup,
                // which reads the same fields from 0 to 6. Each typed getter throws on NULL.
                memberGroup = new Model.MemberGroup(sr.GetInt32(1),
                                                    sr.GetString(2),
                                                    sr.GetInt32(3),
                                                    sr.GetInt32(4),
                                                    sr.GetInt32(5),
                                                    sr.GetInt32(6),
                                                    sr.GetInt32(7));
                memberGroups.Add(memberGroup);
            }
            return memberGroups;
        }

        /// <summary>
        /// 执行获取数据库中所有会员组数据信息
        /// </summary>
        /// <returns>返回所有会员组数据信息列表</returns>
        public IList<Model.MemberGroup> SelectAllMemberGroup()
        {
            // Same row-to-object pattern as the paged read, but without paging parameters, so
            // every row the procedure returns is loaded.
            Model.MemberGroup memberGroup = null;
            // Empty, not null, when the procedure returns nothing.
            IList<Model.MemberGroup> memberGroups = new List<Model.MemberGroup>();

            using SqlDataReader sr = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectAllMemberGroup");

            // Here the columns start at ordinal 0, unlike the paged read.
            while (sr.Read())
            {
                memberGroup = new Model.MemberGroup(sr.GetInt32(0),
                                                    sr.GetString(1),
                                                    sr.GetInt32(2),
                                                    sr.GetInt32(3),
                                                    sr.GetInt32(4),
                                                    sr.GetInt32(5),
                                                    sr.GetInt32(6));
                memberGroups.Add(memberGroup);
            }
            return memberGroups;
        }

        /// <summary>
        /// 执行获取数据库里与会员组编号匹配的下一级会员组信息
        /// </summary>
        /// <param name="会员组编号"></param>
        /// <returns>返回会员组实体</returns>
        public Model.MemberGroup SelectNextMemberGroupById(int memberGroupId)
        {
            // Stays null when the procedure finds no next group.
            Model.MemberGroup memberGroup = null;
            SqlParameter parm = new SqlParameter("@MemberGroupId", SqlDbType.Int);//创建一个参数对象
            parm.Value = memberGroupId;//给参数对象赋值

            using SqlDataReader sr = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectNextMemberGroup", parm);

            // If several rows come back, each overwrites the last, so the final row wins.
            while (sr.Read())
            {
                memberGroup = new Model.MemberGroup(sr.GetInt32(0),
                                                    sr.GetString(1),
                                                    sr.GetInt32(2),
                                                    sr.GetInt32(3),
                                                    sr.GetInt32(4),
                                                    sr.GetInt32(5),
                                                    sr.GetInt32(6));
            }
            return memberGroup;
        }

        /// <summary>
        /// 执行获取数据库里与会员组编号匹配的会员组信息
        /// </summary>
        /// <param name="会员组编号"></param>
        /// <returns>返回会员组实体</returns>
        public Model.MemberGroup SelectMemberGroupById(int memberGroupId)
        {
            // Null is returned for an ID with no matching row.
            Model.MemberGroup memberGroup = null;
            SqlParameter parm = new SqlParameter("@MemberGroupId", SqlDbType.Int);//创建一个参数对象
            parm.Value = memberGroupId;//给参数对象赋值

            using SqlDataReader sr = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectMemberGroupById", parm);

            // Only the last row read is kept when more than one is returned.
            while (sr.Read())
            {
                memberGroup = new Model.MemberGroup(sr.GetInt32(0),
                                                    sr.GetString(1),
                                                    sr.GetInt32(2),
                                                    sr.GetInt32(3),
                                                    sr.GetInt32(4),
                                                    sr.GetInt32(5),
                                                    sr.GetInt32(6));
            }
            return memberGroup;
        }

        /// <summary>
        /// 执行向数据库中添加会员组的操作
        /// </summary>
        public int InsertMemberGroup(Model.MemberGroup memberGroup)
        {
            // @ReturnId is declared first but gets no input value. It is switched to Output below
            // so the procedure can hand a value back after the insert.
            SqlParameter[] parm ={  
                                    new SqlParameter("@ReturnId",SqlDbType.Int),
                                    new SqlParameter("@MemberGroupName",SqlDbType.NVarChar),
                                    new SqlParameter("@DayRecTicket",SqlDbType.Int),
                                    new SqlParameter("@DayAdTicket",SqlDbType.Int),
                                    new SqlParameter("@LibraryCount",SqlDbType.Int),
                                    new SqlParameter("@PromoteScore",SqlDbType.Int),
                                    new SqlParameter("@Rating",SqlDbType.Int),
                                };
            // Without the Output direction the parameter would be input-only, and its Value after
            // execution would not carry what the procedure set.
            parm[0].Direction = ParameterDirection.Output;
            parm[1].Value = memberGroup.MemberGroupName;
            parm[2].Value = memberGroup.DayRecTicket;
            parm[3].Value = memberGroup.DayAdTicket;
            parm[4].Value = memberGroup.LibraryCount;
            parm[5].Value = memberGroup.PromoteScore;
            parm[6].Value = memberGroup.Rating;

            // SqlHelper.sqlCommand is used instead of SqlHelper.ExecuteNonQuery because the output
            // value has to be read from this same command object after it runs.
            SqlCommand cmd = SqlHelper.sqlCommand(CommandType.StoredProcedure, "Dradefen_InsertMemberGroup", parm);
            using SqlConnection connection = cmd.Connection;
            // The affected-row count that SqlCommand.ExecuteNonQuery returns is discarded; the
            // result comes only from @ReturnId.
            cmd.ExecuteNonQuery();

            // The output value is read after execution. The cast needs a boxed int, so if the
            // procedure leaves @ReturnId as NULL (DBNull), it throws InvalidCastException. The
            // connection declared above is disposed only after this line, as the method returns.
            return (int)cmd.Parameters["@ReturnId"].Value;
        }

        /// <summary>
        /// 执行更新操作修改会员组信息
        /// </summary>
        /// <param name="memberGroup">需修改的会员组实体类</param>
        /// <returns></returns>
        public int UpdateMemberGroup(Model.MemberGroup memberGroup)
        {
            // @MemberGroupId selects the row. Positions 1 to 6 carry the same names as in
            // InsertMemberGroup, so the value indices below match the insert's.
            SqlParameter[] parm ={  
                                    new SqlParameter("@MemberGroupId",SqlDbType.Int),
                                    new SqlParameter("@MemberGroupName",SqlDbType.NVarChar),
                                    new SqlParameter("@DayRecTicket",SqlDbType.Int),
                                    new SqlParameter("@DayAdTicket",SqlDbType.Int),
                                    new SqlParameter("@LibraryCount",SqlDbType.Int),
                                    new SqlParameter("@PromoteScore",SqlDbType.Int),
                                    new SqlParameter("@Rating",SqlDbType.Int),
                                };
            parm[0].Value = memberGroup.MemberGroupId;
            parm[1].Value = memberGroup.MemberGroupName;
            parm[2].Value = memberGroup.DayRecTicket;
            parm[3].Value = memberGroup.DayAdTicket;
            parm[4].Value = memberGroup.LibraryCount;
            parm[5].Value = memberGroup.PromoteScore;
            parm[6].Value = memberGroup.Rating;
            // Unlike the insert, this returns the SqlHelper.ExecuteNonQuery result, not an ID.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_UpdateMemberGroup", parm);
        }

        /// <summary>
        /// 删除会员组
        /// </summary>
        /// <param name="会员组编号"></param>
        /// <returns></returns>
        public int DeleteMemberGroup(int memberGroupId)
        {
            // Only the group ID is sent, and the procedure decides what is removed.
            SqlParameter parm = new SqlParameter("@MemberGroupId", SqlDbType.Int);
            parm.Value = memberGroupId;
            // The SqlHelper result is returned unchanged.
            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_DeleteMemberGroup", parm);
        }
    }
}
