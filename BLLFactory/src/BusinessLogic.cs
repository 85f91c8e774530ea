/*
 * Hands out business-logic objects for the IBLL interfaces without a compile-time reference to the
 * assembly that implements them. One app setting names both the assembly to load and the namespace
 * prefix. Each Create method appends its own class name to that prefix, loads the assembly,
 * creates the type through its parameterless constructor and casts it to the matching interface.
 * The setting is read once, on first use of the class, and nothing is cached, so each call returns
 * a new object.
 */
using System.Configuration;
using System.Reflection;
using IBLL;
namespace BLLFactory
{
    /// <summary>
    /// 指定具体类的业务处理类输出接口实体类
    /// </summary>
    public class BusinessLogic
    {
        /// <summary>
        /// If the WebBLL key is absent, the indexer returns null and ToString throws, so every
        /// Create method fails with a TypeInitializationException.
        /// </summary>
        private static readonly string path = ConfigurationManager.AppSettings["WebBLL"].ToString();
        /// <summary>
        /// 创建后台分类对象
        /// </summary>
        /// <returns></returns>
        public static IRedCategory CreateRedCategory()
        {
            // With a setting of Shop.Logic this builds Shop.Logic.RedCategory, so the class must
            // sit in a namespace spelled exactly like the assembly name.
            string ClassNamespace = path + ".RedCategory";
            // Assembly.Load throws if the assembly cannot be found. CreateInstance returns null
            // when no type has this full name, so a misnamed class gives null rather than an
            // exception. A type that exists but lacks the interface makes the cast throw
            // InvalidCastException.
            return (IRedCategory)Assembly.Load(path).CreateInstance(ClassNamespace);
        }

        /// <summary>
        /// 创建前台留言业务处理对象
        /// </summary>
        /// <returns></returns>
        public static IComments CreateComments()
        {
            string ClassNamespace = path + ".Comments";
            // The type name is matched case-sensitively, as in every method here.
            return (IComments)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 创建后台会员等级业务处理对象
        /// </summary>
        /// <returns></returns>
        public static IMemberGroup CreateMemberGroup()
        {
            string ClassNamespace = path + ".MemberGroup";
            return (IMemberGroup)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 创建前台用户收藏书籍业务处理对象
        /// </summary>
        /// <returns></returns>
        public static IFavouriteBook CreateFavouriteBook()
        {
            string ClassNamespace = path + ".FavouriteBook";
            return (IFavouriteBook)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 创建后台书籍业务处理对象
        /// </summary>
        /// <returns></returns>
        public static IBook CreateBook()
        {
            string ClassNamespace = path + ".Book";
            return (IBook)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 创建后台推荐书籍业务处理对象
        /// </summary>
        /// <returns></returns>
        public static IRecdBook CreateRecdBook()
        {
            string ClassNamespace = path + ".RecdBook";
            return (IRecdBook)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 创建后台章节业务处理对象
        /// </summary>
        /// <returns></returns>
        public static ISections CreateSections()
        {
            string ClassNamespace = path + ".Sections";
            return (ISections)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 创建后台卷业务处理对象
        /// </summary>
        /// <returns></returns>
        public static IVolume CreateVolume()
        {
            string ClassNamespace = path + ".Volume";
            return (IVolume)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 创建后台网站配置业务处理对象
        /// </summary>
        /// <returns></returns>
        public static ISystemInfo CreateSystemInfo()
        {
            string ClassNamespace = path + ".SystemInfo";
            return (ISystemInfo)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 创建后台查看用户业务处理类
        /// </summary>
        /// <returns></returns>
        public static IView CreateView()
        {
            string ClassNamespace = path + ".View";
            return (IView)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 创建后台权限管理业务处理对象
        /// </summary>
        /// <returns></returns>
        public static IAuthority CreateAuthority()
        {
            string ClassNamespace = path + ".Authority";
            return (IAuthority)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 后台分类管理对象
        /// </summary>
        /// <returns></returns>
        public static ICategoryManager CreateCategoryManager()
        {
            string ClassNamespace = path + ".CategoryManager";
            return (ICategoryManager)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 前台分类管理业务处理对象
        /// </summary>
        /// <returns></returns>
        public static IAptitudecolleCtionCyclostyle CreateAptitudecolleCtionCyclostyle()
        {
            string ClassNamespace = path + ".AptitudecolleCtionCyclostyle";
            // The mixed capitalisation is part of the type name, so the implementing class must be
            // spelled exactly AptitudecolleCtionCyclostyle.
            return (IAptitudecolleCtionCyclostyle)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 后台栏目管理业务处理对象
        /// </summary>
        /// <returns></returns>
        public static ICollectionBookCyclostyle CreateCollectionBookCyclostyle()
        {
            string ClassNamespace = path + ".CollectionBookCyclostyle";
            return (ICollectionBookCyclostyle)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 后台栏目管理业务处理对象
        /// </summary>
        /// <returns></returns>
        public static ICollectionCyclostyle CreateCollectionCyclostyle()
        {
            string ClassNamespace = path + ".CollectionCyclostyle";
            // Shares its summary with CreateCollectionBookCyclostyle but resolves a different
            // class, CollectionCyclostyle, behind a different interface.
            return (ICollectionCyclostyle)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
        /// <summary>
        /// 后台文章管理业务处理对象
        /// </summary>
        /// <returns></returns>
        public static INewsCollection CreateNewsCollection()
        {
            string ClassNamespace = path + ".NewsCollection";
            // Another business object is added by writing a method like this one whose suffix
            // equals the implementing class name.
            return (INewsCollection)Assembly.Load(path).CreateInstance(ClassNamespace);
        }
    }
}
