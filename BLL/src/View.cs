using Model;

namespace BLL
{
    /// <summary>
    /// Business object for the single view record.
    /// </summary>
    public class View : IBLL.IView
    {
        IDAL.IView vi = DALFactory.DataAccess.CreateView();

        /// <summary>
        /// 查询视图
        /// </summary>
        /// <returns></returns>
        public Model.View GetAllView()
        {
            // Returns one model object, not a list.
            return vi.SelectView();
        }

        /// <summary>
        /// 添加视图
        /// </summary>
        /// <param name="view">视图表模型类</param>
        /// <returns></returns>
        public int AddView(Model.View view)
        {
            return vi.InsertView(view);
        }

        /// <summary>
        /// 根据编号修改视图
        /// </summary>
        /// <param name="view">视图模型类</param>
        /// <returns></returns>
        public int ModifyView(Model.View view)
        {
            // Updates the row that matches the id carried inside the model.
            return vi.UpdateViewById(view);
        }
    }
}
