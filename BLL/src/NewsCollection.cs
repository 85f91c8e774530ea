/*
 * Lists news-collection records a page at a time, adds records and fetches one by id, all by
 * forwarding to an IDAL.INewsCollection from DALFactory.
 */
using System.Collections.Generic;

namespace BLL
{
    public class NewsCollection : IBLL.INewsCollection
    {
        /// <summary>
        /// Created per instance by the factory; no method here touches the database directly.
        /// </summary>
        IDAL.INewsCollection dal = DALFactory.DataAccess.CreateNewsCollection();

        /// <summary>
        /// 查询出新闻采集表的信息(有分页机制)
        /// </summary>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        public IList<Model.NewsCollection> GetNewsCollection(Model.PagerParameter pager)
        {
            return dal.SelectNewsCollection(pager);
        }

        /// <summary>
        /// 添加新闻采集
        /// </summary>
        /// <param name="newsCollection">新闻采集表模型类</param>
        /// <returns></returns>
        public int AddNewsCollection(Model.NewsCollection newsCollection)
        {
            return dal.InsertNewsCollection(newsCollection);
        }

        /// <summary>
        /// 根据编号查询新闻采集
        /// </summary>
        public Model.NewsCollection GetNews(int newsId)
        {
            // No null check on the result; what an unknown id returns is up to SelectNews.
            return dal.SelectNews(newsId);
        }
    }
}
