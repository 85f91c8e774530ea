using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 NewsCollection 接口：新闻采集表的数据操作
    /// </summary>
    public interface INewsCollection
    {
        /// <summary>
        /// 查询新闻收藏
        /// </summary>
        /// <returns>类信息</returns>
        IList<Model.NewsCollection> SelectNewsCollection(PagerParameter pager);

        /// <summary>
        /// 插入新闻收藏
        /// </summary>
        /// <param name="newsCollection">收藏实体</param>
        int InsertNewsCollection(Model.NewsCollection newsCollection);

        /// <summary>
        /// 根据编号查询新闻采集
        /// </summary>
        Model.NewsCollection SelectNews(int newsId);
    }
}
