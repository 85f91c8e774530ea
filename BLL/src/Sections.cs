using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 章节业务处理类
    /// </summary>
    public class Sections : IBLL.ISections
    {
        IDAL.ISections dal = DALFactory.DataAccess.CreateSections();

        /// <summary>
        /// 查询出所有的章节(有分页机制)
        /// </summary>
        /// <param name="pager">分页工具</param>
        /// <returns></returns>
        public IList<Model.Sections> GetSections(Model.PagerParameter pager)
        {
            return dal.SelectSections(pager);
        }

        /// <summary>
        /// 根据章节编号查询章节
        /// </summary>
        /// <param name="sectionsId">章节编号</param>
        /// <returns></returns>
        public Model.Sections GetSectionsById(int sectionsId)
        {
            return dal.SelectSectionsById(sectionsId);
        }

        /// <summary>
        /// 根据书的编号查询其所有的章节(有分页机制)
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <param name="pager">分页工具</param>
        /// <returns></returns>
        public IList<Model.Sections> GetSectionsByBookId(int bookId, Model.PagerParameter pager)
        {
            return dal.SelectSectionsByBookId(bookId, pager);
        }

        /// <summary>
        /// 根据集的编号查询其所有的章节
        /// </summary>
        /// <param name="volumeId">集的编号</param>
        /// <returns></returns>
        public IList<Model.Sections> GetSectionsByvolumeId(int volumeId)
        {
            return dal.SelectSectionsByvolumeId(volumeId);
        }

        /// <summary>
        /// 根据集的编号查询其所有的章节(有分页机制)
        /// </summary>
        /// <param name="volumeId">集的编号</param>
        /// <param name="pager">分页工具</param>
        /// <returns></returns>
        public IList<Model.Sections> GetSectionsByvolumeId(int volumeId, Model.PagerParameter pager)
        {
            return dal.SelectSectionsByvolumeId(volumeId, pager);
        }

        /// <summary>
        /// 添加章节
        /// </summary>
        /// <param name="sections">章节表模型类</param>
        /// <returns></returns>
        public int AddSections(Model.Sections sections)
        {
            return dal.InsertSections(sections);
        }

        /// <summary>
        /// 修改章节
        /// </summary>
        /// <param name="sections">章节表模型类</param>
        /// <returns></returns>
        public int ModifySections(Model.Sections sections)
        {
            return dal.UpdateSections(sections);
        }

        /// <summary>
        /// 根据章节编号删除章节
        /// </summary>
        /// <param name="sectionsId">章节编号</param>
        /// <returns></returns>
        public int RemoveSections(int sectionsId)
        {
            return dal.DeleteSections(sectionsId);
        }

        /// <summary>
        /// 根据审核状态查询章节(有分页机制)
        /// </summary>
        /// <param name="StateAudit">审核状态</param>
        /// <param name="pager">分页工具</param>
        /// <returns></returns>
        public IList<Model.Sections> GetSectionsByStateAudit(int StateAudit, Model.PagerParameter pager)
        {
            return dal.SelectSectionsByStateAudit(StateAudit, pager);
        }

        /// <summary>
        /// 按时间查询当天的章节
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns></returns>
        public IList<Model.Sections> GetSectionsToday(string startTime, string endTime)
        {
            return dal.SelectSectionsToday(startTime, endTime);
        }

        /// <summary>
        /// 查询当天的前几个章节
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="count">章节数</param>
        /// <returns></returns>
        public IList<Model.Sections> GetSectionsTodayTop(string startTime, string endTime, int count)
        {
            return dal.SelectSectionsTodayTop(startTime, endTime, count);
        }
    }
}
