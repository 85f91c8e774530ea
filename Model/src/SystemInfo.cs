/*
 * Holds 59 settings values, a mix of ints and strings with no bools, in one mutable object with no
 * logic. The 59-argument constructor copies each argument into the field of the same name, in the
 * same order as the declarations, and the parameterless constructor leaves every int at 0 and
 * every string null. Every property is a direct pass-through, so no value is range-checked, parsed
 * or defaulted, and each int field accepts any integer, not only the values that callers treat as
 * meaningful.
 */
namespace Model
{
    public class SystemInfo
    {
        #region 变量成员
        /// <summary>
        /// Stays 0 under the parameterless constructor; nothing in this class assigns or increments
        /// it.
        /// </summary>
        private int systemID;
        /// <summary>
        /// meshworkOpen is an int while meshworkClose right after it is a string, so the two need
        /// different handling when they are read or written.
        /// </summary>
        private int meshworkOpen;
        private string meshworkClose;
        private string meshworkName;
        private string meshworkAddress;
        private string email;
        private string pagelayout;
        private string loGo;
        private string meshworkDepict;
        private string rootCopyright;
        private string verify;
        /// <summary>
        /// The five adjacent fields from passwordEncrypt to getPasswordOpenVerify are all ints, so
        /// their constructor arguments can be swapped without a compile error; passing them by name
        /// keeps them straight.
        /// </summary>
        private int passwordEncrypt;
        private int loginOpenVerify;
        private int landOpenVerify;
        private int utterOpenVerify;
        private int getPasswordOpenVerify;
        /// <summary>
        /// Held as one string rather than a list; the class does not split or parse it.
        /// </summary>
        private string confineIp;
        private string meshworkStencil;
        private int showHow;
        private string meshworkLang;
        /// <summary>
        /// The name reada is used as it stands; like the other ints it accepts any value and starts
        /// at 0.
        /// </summary>
        private int reada;
        private int staticPage;
        /// <summary>
        /// simulatePage and fileExtend are stored verbatim; the class adds no dot, prefix or other
        /// formatting to them.
        /// </summary>
        private string simulatePage;
        private string fileExtend;
        private string serialiseSort;
        private string serialiseSortLevel;
        /// <summary>
        /// automatismHTML through buildCHM are five consecutive ints, another run where a
        /// positional constructor call cannot catch misordered arguments.
        /// </summary>
        private int automatismHTML;
        private int automatismAuditingBook;
        private int automatismBookChapter;
        private int bookAuditingChapter;
        private int buildCHM;
        /// <summary>
        /// chmbuild is a string and differs from buildCHM, an int, in both type and spelling; their
        /// properties are Chmbuild and BuildCHM, so check which one the code touches before
        /// changing either.
        /// </summary>
        private string chmbuild;
        private int percolationHtml;
        private int percolationUbb;
        /// <summary>
        /// Keyword fields such as percolationKeyWord, deliverKeyWord and enrolFiltrateKeyWord are
        /// single strings; this class interprets no separator inside them.
        /// </summary>
        private string percolationKeyWord;
        private string htmlMake;
        private int openReview;
        private int grantVisitorDeliver;
        private int automatismBookDeliver;
        private string deliverKeyWord;
        /// <summary>
        /// appearDeliverTime and deliverNumberRestrict are ints with no unit or limit attached
        /// here, so zero and negative values are stored like any other.
        /// </summary>
        private int appearDeliverTime;
        private int deliverNumberRestrict;
        private int integralDeliver;
        /// <summary>
        /// integralName is the one string inside the run from integralDeliver to
        /// drumbeatingIntegral, which makes its constructor position easy to miss.
        /// </summary>
        private string integralName;
        /// <summary>
        /// The six ints from loginIntegral to drumbeatingIntegral sit together, so passing 5, 2, 1,
        /// 3, 4, 6 sets LoginIntegral 5, LandAddIntegral 2, DeliverIntegral 1, HighlightIntegral 3,
        /// CommendIntegral 4 and DrumbeatingIntegral 6; moving any one number shifts it to a
        /// neighbouring field without an error.
        /// </summary>
        private int loginIntegral;
        private int landAddIntegral;
        private int deliverIntegral;
        private int highlightIntegral;
        private int commendIntegral;
        private int drumbeatingIntegral;
        private string stageShow;
        private int serialiseAuthor;
        private string serialiseData;
        private string serialisepopedom;
        /// <summary>
        /// insiderEnrol and insiderAuditing are the last two ints; the three fields after them are
        /// strings.
        /// </summary>
        private int insiderEnrol;
        private int insiderAuditing;
        private string enrolFiltrateKeyWord;
        private string closeInsiderExplain;
        private string insiderEnrolConfer;
        #endregion


        #region 构造函数
        /// <summary>
        /// Used when settings are filled field by field; until then every int reads 0 and every
        /// string null, so a caller cannot tell an unset int from one set to 0.
        /// </summary>
        public SystemInfo()
        {
        }

        /// <summary>
        /// Arguments must follow the signature exactly, and it matches the field order; for example
        /// the 35th argument, percolationKeyWord, and the 36th, htmlMake, are both strings, so a
        /// swap there shows up only as wrong data at run time.
        /// </summary>
        public SystemInfo(int systemID, int meshworkOpen, string meshworkClose, string meshworkName, string meshworkAddress, string email, string pagelayout, string loGo, string meshworkDepict, string rootCopyright, string verify, int passwordEncrypt, int loginOpenVerify, int landOpenVerify, int utterOpenVerify, int getPasswordOpenVerify, string confineIp, string meshworkStencil, int showHow, string meshworkLang, int reada, int staticPage, string simulatePage, string fileExtend, string serialiseSort, string serialiseSortLevel, int automatismHTML, int automatismAuditingBook, int automatismBookChapter, int bookAuditingChapter, int buildCHM, string chmbuild, int percolationHtml, int percolationUbb, string percolationKeyWord, string htmlMake, int openReview, int grantVisitorDeliver, int automatismBookDeliver, string deliverKeyWord, int appearDeliverTime, int deliverNumberRestrict, int integralDeliver, string integralName, int loginIntegral, int landAddIntegral, int deliverIntegral, int highlightIntegral, int commendIntegral, int drumbeatingIntegral, string stageShow, int serialiseAuthor, string serialiseData, string serialisepopedom, int insiderEnrol, int insiderAuditing, string enrolFiltrateKeyWord, string closeInsiderExplain, string insiderEnrolConfer)
        {
            // Each assignment touches only its own field, so the order of these 59 lines has no
            // effect on the result.
            this.systemID = systemID;
            this.meshworkOpen = meshworkOpen;
            this.meshworkClose = meshworkClose;
            this.meshworkName = meshworkName;
            this.meshworkAddress = meshworkAddress;
            this.email = email;
            this.pagelayout = pagelayout;
            this.loGo = loGo;
            this.meshworkDepict = meshworkDepict;
            this.rootCopyright = rootCopyright;
            this.verify = verify;
            this.passwordEncrypt = passwordEncrypt;
            this.loginOpenVerify = loginOpenVerify;
            this.landOpenVerify = landOpenVerify;
            this.utterOpenVerify = utterOpenVerify;
            this.getPasswordOpenVerify = getPasswordOpenVerify;
            this.confineIp = confineIp;
            this.meshworkStencil = meshworkStencil;
            this.showHow = showHow;
            this.meshworkLang = meshworkLang;
            this.reada = reada;
            this.staticPage = staticPage;
            this.simulatePage = simulatePage;
            this.fileExtend = fileExtend;
            this.serialiseSort = serialiseSort;
            this.serialiseSortLevel = serialiseSortLevel;
            this.automatismHTML = automatismHTML;
            this.automatismAuditingBook = automatismAuditingBook;
            this.automatismBookChapter = automatismBookChapter;
            this.bookAuditingChapter = bookAuditingChapter;
            this.buildCHM = buildCHM;
            this.chmbuild = chmbuild;
            this.percolationHtml = percolationHtml;
            this.percolationUbb = percolationUbb;
            this.percolationKeyWord = percolationKeyWord;
            this.htmlMake = htmlMake;
            this.openReview = openReview;
            this.grantVisitorDeliver = grantVisitorDeliver;
            this.automatismBookDeliver = automatismBookDeliver;
            this.deliverKeyWord = deliverKeyWord;
            this.appearDeliverTime = appearDeliverTime;
            this.deliverNumberRestrict = deliverNumberRestrict;
            this.integralDeliver = integralDeliver;
            this.integralName = integralName;
            this.loginIntegral = loginIntegral;
            this.landAddIntegral = landAddIntegral;
            this.deliverIntegral = deliverIntegral;
            this.highlightIntegral = highlightIntegral;
            this.commendIntegral = commendIntegral;
            this.drumbeatingIntegral = drumbeatingIntegral;
            this.stageShow = stageShow;
            this.serialiseAuthor = serialiseAuthor;
            this.serialiseData = serialiseData;
            this.serialisepopedom = serialisepopedom;
            this.insiderEnrol = insiderEnrol;
            this.insiderAuditing = insiderAuditing;
            this.enrolFiltrateKeyWord = enrolFiltrateKeyWord;
            this.closeInsiderExplain = closeInsiderExplain;
            this.insiderEnrolConfer = insiderEnrolConfer;
        }
        #endregion


        #region 属性
        /// <summary>
        /// Each of the 59 properties below reads and writes its backing field with nothing in
        /// between, so a value set through one is read back unchanged, null strings included.
        /// </summary>
        public int SystemID
        {
            get { return systemID; }
            set { systemID = value; }
        }
        public int MeshworkOpen
        {
            get { return meshworkOpen; }
            set { meshworkOpen = value; }
        }
        public string MeshworkClose
        {
            get { return meshworkClose; }
            set { meshworkClose = value; }
        }
        public string MeshworkName
        {
            get { return meshworkName; }
            set { meshworkName = value; }
        }
        public string MeshworkAddress
        {
            get { return meshworkAddress; }
            set { meshworkAddress = value; }
        }
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        public string Pagelayout
        {
            get { return pagelayout; }
            set { pagelayout = value; }
        }
        public string LoGo
        {
            get { return loGo; }
            set { loGo = value; }
        }
        public string MeshworkDepict
        {
            get { return meshworkDepict; }
            set { meshworkDepict = value; }
        }
        public string RootCopyright
        {
            get { return rootCopyright; }
            set { rootCopyright = value; }
        }
        public string Verify
        {
            get { return verify; }
            set { verify = value; }
        }
        /// <summary>
        /// Stored as an int, and this class gives no meaning to any particular value of it.
        /// </summary>
        public int PasswordEncrypt
        {
            get { return passwordEncrypt; }
            set { passwordEncrypt = value; }
        }
        public int LoginOpenVerify
        {
            get { return loginOpenVerify; }
            set { loginOpenVerify = value; }
        }
        public int LandOpenVerify
        {
            get { return landOpenVerify; }
            set { landOpenVerify = value; }
        }
        public int UtterOpenVerify
        {
            get { return utterOpenVerify; }
            set { utterOpenVerify = value; }
        }
        public int GetPasswordOpenVerify
        {
            get { return getPasswordOpenVerify; }
            set { getPasswordOpenVerify = value; }
        }
        public string ConfineIp
        {
            get { return confineIp; }
            set { confineIp = value; }
        }
        public string MeshworkStencil
        {
            get { return meshworkStencil; }
            set { meshworkStencil = value; }
        }
        public int ShowHow
        {
            get { return showHow; }
            set { showHow = value; }
        }
        public string MeshworkLang
        {
            get { return meshworkLang; }
            set { meshworkLang = value; }
        }
        /// <summary>
        /// The property keeps the field's name, Reada, as it stands.
        /// </summary>
        public int Reada
        {
            get { return reada; }
            set { reada = value; }
        }
        /// <summary>
        /// StaticPage is an int and SimulatePage a string, so although they sit side by side they
        /// are assigned from different kinds of value.
        /// </summary>
        public int StaticPage
        {
            get { return staticPage; }
            set { staticPage = value; }
        }
        public string SimulatePage
        {
            get { return simulatePage; }
            set { simulatePage = value; }
        }
        public string FileExtend
        {
            get { return fileExtend; }
            set { fileExtend = value; }
        }
        public string SerialiseSort
        {
            get { return serialiseSort; }
            set { serialiseSort = value; }
        }
        public string SerialiseSortLevel
        {
            get { return serialiseSortLevel; }
            set { serialiseSortLevel = value; }
        }
        public int AutomatismHTML
        {
            get { return automatismHTML; }
            set { automatismHTML = value; }
        }
        public int AutomatismAuditingBook
        {
            get { return automatismAuditingBook; }
            set { automatismAuditingBook = value; }
        }
        public int AutomatismBookChapter
        {
            get { return automatismBookChapter; }
            set { automatismBookChapter = value; }
        }
        public int BookAuditingChapter
        {
            get { return bookAuditingChapter; }
            set { bookAuditingChapter = value; }
        }
        public int BuildCHM
        {
            get { return buildCHM; }
            set { buildCHM = value; }
        }
        /// <summary>
        /// Returns the string field chmbuild, not the int behind BuildCHM just above it.
        /// </summary>
        public string Chmbuild
        {
            get { return chmbuild; }
            set { chmbuild = value; }
        }
        public int PercolationHtml
        {
            get { return percolationHtml; }
            set { percolationHtml = value; }
        }
        public int PercolationUbb
        {
            get { return percolationUbb; }
            set { percolationUbb = value; }
        }
        public string PercolationKeyWord
        {
            get { return percolationKeyWord; }
            set { percolationKeyWord = value; }
        }
        public string HtmlMake
        {
            get { return htmlMake; }
            set { htmlMake = value; }
        }
        public int OpenReview
        {
            get { return openReview; }
            set { openReview = value; }
        }
        public int GrantVisitorDeliver
        {
            get { return grantVisitorDeliver; }
            set { grantVisitorDeliver = value; }
        }
        public int AutomatismBookDeliver
        {
            get { return automatismBookDeliver; }
            set { automatismBookDeliver = value; }
        }
        public string DeliverKeyWord
        {
            get { return deliverKeyWord; }
            set { deliverKeyWord = value; }
        }
        public int AppearDeliverTime
        {
            get { return appearDeliverTime; }
            set { appearDeliverTime = value; }
        }
        public int DeliverNumberRestrict
        {
            get { return deliverNumberRestrict; }
            set { deliverNumberRestrict = value; }
        }
        public int IntegralDeliver
        {
            get { return integralDeliver; }
            set { integralDeliver = value; }
        }
        /// <summary>
        /// The only string property among the int properties from IntegralDeliver to
        /// DrumbeatingIntegral.
        /// </summary>
        public string IntegralName
        {
            get { return integralName; }
            set { integralName = value; }
        }
        public int LoginIntegral
        {
            get { return loginIntegral; }
            set { loginIntegral = value; }
        }
        public int LandAddIntegral
        {
            get { return landAddIntegral; }
            set { landAddIntegral = value; }
        }
        public int DeliverIntegral
        {
            get { return deliverIntegral; }
            set { deliverIntegral = value; }
        }
        public int HighlightIntegral
        {
            get { return highlightIntegral; }
            set { highlightIntegral = value; }
        }
        public int CommendIntegral
        {
            get { return commendIntegral; }
            set { commendIntegral = value; }
        }
        public int DrumbeatingIntegral
        {
            get { return drumbeatingIntegral; }
            set { drumbeatingIntegral = value; }
        }
        public string StageShow
        {
            get { return stageShow; }
            set { stageShow = value; }
        }
        public int SerialiseAuthor
        {
            get { return serialiseAuthor; }
            set { serialiseAuthor = value; }
        }
        public string SerialiseData
        {
            get { return serialiseData; }
            set { serialiseData = value; }
        }
        /// <summary>
        /// The property keeps its field's lower-case p, Serialisepopedom, so references must match
        /// that casing exactly, and searches for a camel-cased name will miss it.
        /// </summary>
        public string Serialisepopedom
        {
            get { return serialisepopedom; }
            set { serialisepopedom = value; }
        }
        public int InsiderEnrol
        {
            get { return insiderEnrol; }
            set { insiderEnrol = value; }
        }
        public int InsiderAuditing
        {
            get { return insiderAuditing; }
            set { insiderAuditing = value; }
        }
        public string EnrolFiltrateKeyWord
        {
            get { return enrolFiltrateKeyWord; }
            set { enrolFiltrateKeyWord = value; }
        }
        public string CloseInsiderExplain
        {
            get { return closeInsiderExplain; }
            set { closeInsiderExplain = value; }
        }
        /// <summary>
        /// Last property and last constructor argument; adding a parameter to the 59-argument
        /// constructor breaks every existing call to it unless the new parameter has a default
        /// value.
        /// </summary>
        public string InsiderEnrolConfer
        {
            get { return insiderEnrolConfer; }
            set { insiderEnrolConfer = value; }
        }
        #endregion
    }
}
