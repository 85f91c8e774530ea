/*
 * Stores and reads saved news items through stored procedures run by SqlHelper: a paged list, an
 * insert and a single read by ID. Both reads build Model.NewsCollection from an int and three
 * strings. The paged list skips column 0 and maps ordinals 1 to 4, while the single read maps 0 to
 * 3, so the two procedures differ by one leading column.
 */
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using IDAL;
using System.Collections.Generic;
using Model;

namespace DAL
{
    /// <summary>
    /// 数据层 NewsCollection 类
    /// 完成日期： 2012-10-25
    /// </summary>
    public class NewsCollection : INewsCollection
    {
        #region 查询操作
        /// <summary>
        /// 查询新闻收藏
        /// </summary>
        /// <returns>类信息</returns>
        public IList<Model.NewsCollection> SelectNewsCollection(PagerParameter pager)
        {
            Model.NewsCollection newsCollection = null;
            IList<Model.NewsCollection> newsCollections = new List<Model.NewsCollection>();

            SqlParameter[] parameters ={ 
				 new SqlParameter("@startIndex",SqlDbType.Int),
				 new SqlParameter("@endIndex",SqlDbType.Int),
                 new SqlParameter("@docount",SqlDbType.Bit)
			};

            // pager must not be null; its start and end index bound the page, and Docount is sent
            // as a bit.
            parameters[0].Value = pager.StartIndex;
            parameters[1].Value = pager.EndIndex;
            parameters[2].Value = pager.Docount;

            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectNewsCollection", parameters);

            while (reader.Read())
            {
                // None of ordinals 2 to 4 may be NULL, since GetString throws on DBNull.
                newsCollection = new Model.NewsCollection(reader.GetInt32(1), reader.GetString(2), reader.GetString(3), reader.GetString(4));
                newsCollections.Add(newsCollection);
            }

            return newsCollections;
        }
        #endregion

        #region 增加操作
        /// <summary>
        /// 插入新闻收藏
        /// </summary>
        /// <param name="newsCollection">收藏实体</param>
        public int InsertNewsCollection(Model.NewsCollection newsCollection)
        {
            SqlParameter[] parameters = { 
				 new SqlParameter("@NewsTitle",SqlDbType.NVarChar),
				 new SqlParameter("@NewsURL",SqlDbType.NVarChar),
				 new SqlParameter("@NewsBody",SqlDbType.NVarChar)
			};

            // Only the title, URL and body are sent, with no ID, and the method returns
            // ExecuteNonQuery's count unchanged.
            parameters[0].Value = newsCollection.NewsTitle;
            parameters[1].Value = newsCollection.NewsURL;
            parameters[2].Value = newsCollection.NewsBody;

            return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_InsertNewsCollection", parameters);
        }
        #endregion

        public Model.NewsCollection SelectNews(int newsId)
        {
            Model.NewsCollection news = null;

            SqlParameter param = new SqlParameter("@NewsId", SqlDbType.Int);
            param.Value = newsId;

            using SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectNews", param);

            // Each row replaces the last one, so the final row wins; with no row the method
            // returns null.
            while (reader.Read())
            {
                news = new Model.NewsCollection(reader.GetInt32(0), reader.GetString(1), reader.GetString(2), reader.GetString(3));
            }

            return news;
        }

    }
}
