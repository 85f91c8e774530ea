/*
 * Picks the data-access implementation at run time: one assembly name is read from the WebDAL app
 * setting, and each static Create method loads that assembly and builds one type from it. The
 * type's full name is the setting plus a fixed class suffix, and the result is cast to the
 * matching IDAL interface. Callers depend only on those interfaces, so changing the setting
 * switches every data class together. There is no caching or shared instance: each call loads the
 * assembly by name and returns a new object.
 */
using System.Configuration;
using System.Reflection;
namespace DALFactory
{
	/// <summary>
	/// Abstract Factory pattern to create the DAL
	/// </summary>
	public class DataAccess
	{
		/// <summary>
		/// Read once, when the class is first used. If the WebDAL key is missing, AppSettings gives
		/// null and ToString throws, so the first call to any Create method fails with a
		/// TypeInitializationException.
		/// </summary>
		private static readonly string path = ConfigurationManager.AppSettings["WebDAL"].ToString();


		/// <summary>
		/// 创建红文件分类表
		/// </summary>
		/// <returns>返回红文件分类表对象</returns>
		public static IDAL.IRedCategory CreateRedCategory()
		{
			// The assembly name doubles as the namespace. A setting of N makes this method build
			// the type N.RedCategory from assembly N, so the DAL assembly must use the same root
			// namespace as its own name.
			string ClassNamespace = path+".RedCategory";
			// CreateInstance(string) needs a public parameterless constructor and an exact,
			// case-sensitive type name. It returns null when no such type exists, and the cast
			// lets that null through. A type that does not implement the interface makes the cast
			// throw InvalidCastException.
			return (IDAL.IRedCategory)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建分会表
		/// </summary>
		/// <returns>返回分会表对象</returns>
		public static IDAL.IMemberGroup CreateMemberGroup()
		{
			string ClassNamespace = path+".MemberGroup";
			return (IDAL.IMemberGroup)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建文章收藏表
		/// </summary>
		/// <returns>返回文章收藏表对象</returns>
		public static IDAL.IFavouriteBook CreateFavouriteBook()
		{
			string ClassNamespace = path+".FavouriteBook";
			return (IDAL.IFavouriteBook)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建文章评论信息表
		/// </summary>
		/// <returns>返回文章评论信息表对象</returns>
		public static IDAL.IComments CreateComments()
		{
			string ClassNamespace = path+".Comments";
			return (IDAL.IComments)Assembly.Load(path).CreateInstance(ClassNamespace);
		}

		
		/// <summary>
		/// 创建文章信息表
		/// </summary>
		/// <returns>返回文章信息表对象</returns>
		public static IDAL.IBook CreateBook()
		{
			string ClassNamespace = path+".Book";
			return (IDAL.IBook)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建文章转载情况表
		/// </summary>
		/// <returns>返回文章转载情况表对象</returns>
		public static IDAL.IRecdBook CreateRecdBook()
		{
			string ClassNamespace = path+".RecdBook";
			return (IDAL.IRecdBook)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建栏目表
		/// </summary>
		/// <returns>返回栏目表对象</returns>
		public static IDAL.ISections CreateSections()
		{
			string ClassNamespace = path+".Sections";
			return (IDAL.ISections)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建期刊表
		/// </summary>
		/// <returns>返回期刊表对象</returns>
		public static IDAL.IVolume CreateVolume()
		{
			string ClassNamespace = path+".Volume";
			// Like every method here, the text after the dot must match a class name in the loaded
			// assembly. Renaming a class there without changing this string makes the method
			// return null.
			return (IDAL.IVolume)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建系统参数表
		/// </summary>
		/// <returns>系统参数表对象</returns>
		public static IDAL.ISystemInfo CreateSystemInfo()
		{
			string ClassNamespace = path+".SystemInfo";
			return (IDAL.ISystemInfo)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建邮箱表
		/// </summary>
		/// <returns>返回邮箱表对象</returns>
		public static IDAL.IView CreateView()
		{
			string ClassNamespace = path+".View";
			return (IDAL.IView)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建话题表
		/// </summary>
		/// <returns>话题表对象</returns>
		public static IDAL.IAuthority CreateAuthority()
		{
			string ClassNamespace = path+".Authority";
			return (IDAL.IAuthority)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建管理员表
		/// </summary>
		/// <returns>返回管理员表对象</returns>
		public static IDAL.ICategoryManager CreateCategoryManager()
		{
			string ClassNamespace = path+".CategoryManager";
			return (IDAL.ICategoryManager)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建期刊收藏表
		/// </summary>
		/// <returns>返回期刊收藏表对象</returns>
		public static IDAL.IAptitudecolleCtionCyclostyle CreateAptitudecolleCtionCyclostyle()
		{
			string ClassNamespace = path+".AptitudecolleCtionCyclostyle";
			// The mixed capitals in this suffix must match the class name exactly, because the
			// type lookup is case-sensitive.
			return (IDAL.IAptitudecolleCtionCyclostyle)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建期刊收藏文章表
		/// </summary>
		/// <returns>返回期刊收藏文章表对象</returns>
		public static IDAL.ICollectionBookCyclostyle CreateCollectionBookCyclostyle()
		{
			string ClassNamespace = path+".CollectionBookCyclostyle";
			return (IDAL.ICollectionBookCyclostyle)Assembly.Load(path).CreateInstance(ClassNamespace);
		}


		/// <summary>
		/// 创建期刊收藏表
		/// </summary>
		/// <returns>返回期刊收藏表对象</returns>
		public static IDAL.ICollectionCyclostyle CreateCollectionCyclostyle()
		{
			string ClassNamespace = path+".CollectionCyclostyle";
			// Uses the same pattern as the earlier methods. The new object shares no state with
			// the instances that the other methods return.
			return (IDAL.ICollectionCyclostyle)Assembly.Load(path).CreateInstance(ClassNamespace);
		}
		/// <summary>
		/// 创建待发送文章表
		/// </summary>
		/// <returns>返回待发送文章表对象</returns>
		public static IDAL.INewsCollection CreateNewsCollection()
		{
			string ClassNamespace = path+".NewsCollection";
			// A new data class follows the same steps: add an IDAL interface, a class with that
			// name in the assembly, and a method like this one.
			return (IDAL.INewsCollection)Assembly.Load(path).CreateInstance(ClassNamespace);
		}



	}
}
