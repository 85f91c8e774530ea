using System.Collections.Generic;

namespace BLL
{
   /// <summary>
   /// Business object for volumes of a book; it passes calls to the factory-built data-access
   /// object.
   /// </summary>
   public class Volume:IBLL.IVolume
    {
       /// <summary>
       /// Created per instance by the factory, so the concrete database code can change without
       /// touching this class.
       /// </summary>
       IDAL.IVolume dal = DALFactory.DataAccess.CreateVolume();

        /// <summary>
        /// 根据书的编号搜索其所有的集(有分页机制)
        /// </summary>
        /// <param name="bookId">书的编号</param>
        /// <param name="pager">分页工具</param>
        /// <returns></returns>
        public IList<Model.Volume> GetVolumeByBookId(int bookId, Model.PagerParameter pager)
        {
            // The paged overload returns one page only; use the overload without a pager for every
            // volume.
            return dal.SelectVolumeByBookId(bookId, pager);
        }

       /// <summary>
       /// 根据书的编号搜索其所有的集
       /// </summary>
       /// <param name="bookId">书的编号</param>
       /// <returns></returns>
        public IList<Model.Volume> GetVolumeByBookId(int bookId)
        {
            return dal.SelectVolumeByBookId(bookId);
        }
 
       /// <summary>
        /// 添加集
        /// </summary>
        /// <param name="volume">集表模型类</param>
        /// <returns></returns>
        public int AddVolume(Model.Volume volume)
        {
            return dal.InsertVolume(volume);
        }
        
       /// <summary>
       /// 根据集编号删除相应的集
       /// </summary>
       /// <param name="volumeId">集编号</param>
       /// <returns></returns>
        public int RemoveVolume(int volumeId)
        {
            return dal.DeleteVolume(volumeId);
        }
        
       /// <summary>
       /// 修改集
       /// </summary>
       /// <param name="volume">集表模型类</param>
       /// <returns></returns>
        public int ModifyVolume(Model.Volume volume)
        {
            return dal.UpdateVolume(volume);
        }


        /// <summary>
        /// Returns the single volume with this id. What comes back for an unknown id is decided by
        /// the data-access layer.
        /// </summary>
        public Model.Volume GetVolumeByVolumeId(int VolumeId)
        {
            return dal.SelectVolumeByVolumeId(VolumeId);
        }
    }
}
