using System.Collections.Generic;
using Model;

namespace IBLL
{
    /// <summary>
    /// 业务层 NewsCollection 接口：新闻采集业务处理
    /// </summary>
    public interface INewsCollection
    {
        /// <summary>
        /// 查询出新闻采集表的信息(有分页机制)
        /// </summary>
        /// <param name="pager">分页机制</param>
        /// <returns></returns>
        IList<Model.NewsCollection> GetNewsCollection(Model.PagerParameter pager);

        /// <summary>
        /// 添加新闻采集
        /// </summary>
        /// <param name="newsCollection">新闻采集表模型类</param>
        /// <returns></returns>
        int AddNewsCollection(Model.NewsCollection newsCollection);

        /// <summary>
        /// 根据编号查询新闻采集
        /// </summary>
        Model.NewsCollection GetNews(int newsId);
    }
}
