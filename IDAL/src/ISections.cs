using System.Collections.Generic;
using Model;

namespace IDAL
{
    /// <summary>
    /// 数据层 Sections 接口：章节表的数据操作
    /// </summary>
    public interface ISections
    {
        /// <summary>
        /// 分页检索章节
        /// </summary>
        IList<Model.Sections> SelectSections(Model.PagerParameter pager);

        /// <summary>
        /// 按id检索章节
        /// </summary>
        Model.Sections SelectSectionsById(int sectionsId);

        /// <summary>
        /// 按BookId检索章节
        /// </summary>
        IList<Model.Sections> SelectSectionsByBookId(int bookId, Model.PagerParameter pager);

        /// <summary>
        /// 按卷id不分页检索章节
        /// </summary>
        IList<Model.Sections> SelectSectionsByvolumeId(int volumeId);

        /// <summary>
        /// 按卷id分页检索章节
        /// </summary>
        IList<Model.Sections> SelectSectionsByvolumeId(int volumeId, Model.PagerParameter pager);

        /// <summary>
        /// 添加章节
        /// </summary>
        int InsertSections(Model.Sections sections);

        /// <summary>
        /// 修改章节
        /// </summary>
        int UpdateSections(Model.Sections sections);

        /// <summary>
        /// 删除章节
        /// </summary>
        int DeleteSections(int sectionsId);

        /// <summary>
        /// 分页查找章节状态
        /// </summary>
        IList<Model.Sections> SelectSectionsByStateAudit(int StateAudit, Model.PagerParameter pager);

        /// <summary>
        /// 按时间检索当天章节
        /// </summary>
        IList<Model.Sections> SelectSectionsToday(string startTime, string endTime);

        /// <summary>
        /// 检索当天前几章节
        /// </summary>
        IList<Model.Sections> SelectSectionsTodayTop(string startTime, string endTime, int count);
    }
}
