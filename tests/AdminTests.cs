/*
 * Exercises the admin-side business objects that BLLFactory creates: authorities, member groups,
 * site settings, display settings and the admin category tree. Each test adds its own rows, reads
 * them back, then modifies and removes them. Adds, modifies and removes that hit a row are
 * expected to return 1, and an unknown id gives 0. Listings run newest first, and PagerParameter's
 * first two arguments act as 1-based inclusive first and last row positions, so (2, 2) yields just
 * the second row. Next-group lookups look at every member group, so the member-group tests remove
 * what they add.
 */
using System.Data;
using System.Linq;
using IBLL;
using Model;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 后台管理：权限、会员组、网站配置、视图与后台管理树
    /// </summary>
    public class AdminTests
    {
        /// <summary>
        /// xUnit builds a new AdminTests instance for each test, so every test gets its own
        /// authority and member-group managers from the factory.
        /// </summary>
        IAuthority authorities = BLLFactory.BusinessLogic.CreateAuthority();
        IMemberGroup memberGroups = BLLFactory.BusinessLogic.CreateMemberGroup();

        /// <summary>
        /// 权限：添加、按类别(分页)、所有权限(分页)、修改、删除
        /// </summary>
        [Fact]
        public void Permissions()
        {
            int categoryId = TestData.NewCategory();
            // AddAuthority is expected to return 1 rather than an id, so the rows are found again
            // by listing their category.
            Assert.Equal(1, authorities.AddAuthority(new Model.Authority(0, categoryId, "书籍管理")));
            Assert.Equal(1, authorities.AddAuthority(new Model.Authority(0, categoryId, "评论管理")));
            var byCategory = authorities.GetAuthorityById(new PagerParameter(1, 10, true), categoryId);
            // The later insert comes first because the category listing runs newest first.
            Assert.Equal(new[] { "评论管理", "书籍管理" }, byCategory.Select(a => a.AuthorityName));
            // Rows 1 to 1 of all authorities must be the newest one just added, which holds only
            // if no other authority is inserted in between.
            Assert.Equal(byCategory[0].AuthorityId, authorities.GetAllAuthority(new PagerParameter(1, 1, true)).Single().AuthorityId);

            Model.Authority older = byCategory[1];
            older.AuthorityName = "章节管理";
            Assert.Equal(1, authorities.ModifyAuthority(older));
            // Row 2 of the category listing is the older, renamed authority, so the single row
            // read back proves the rename was stored.
            Assert.Equal("章节管理", authorities.GetAuthorityById(new PagerParameter(2, 2, false), categoryId).Single().AuthorityName);
            Assert.Equal(1, authorities.RemoveAuthority(older.AuthorityId));
            // After the removal, the category holds just the newer authority.
            Assert.Single(authorities.GetAuthorityById(new PagerParameter(1, 10, false), categoryId));
        }

        /// <summary>
        /// 会员组：添加(返回新编号)、按编号取、下一级会员组、分页与全部列出、修改、删除
        /// </summary>
        [Fact]
        public void MemberGroupsWithTheNextGroupUp()
        {
            // AddMemberGroup returns the new group's id; the groups are added out of PromoteScore
            // order (1000000, int.MaxValue, 1000200), so id order and score order differ.
            int low = memberGroups.AddMemberGroup(new Model.MemberGroup(0, "童生", 1, 1, 10, 1000000, 1));
            int top = memberGroups.AddMemberGroup(new Model.MemberGroup(0, "状元", 9, 9, 90, int.MaxValue, 9));
            int middle = memberGroups.AddMemberGroup(new Model.MemberGroup(0, "秀才", 3, 2, 30, 1000200, 3));
            // The ids must be consecutive in insertion order, so no other member group may be
            // added between these three calls.
            Assert.True(top == low + 1 && middle == top + 1);

            Model.MemberGroup read = memberGroups.GetMemberGroupById(middle);
            Assert.Equal("秀才", read.MemberGroupName);
            Assert.Equal(new[] { 3, 2, 30, 1000200, 3 }, new[] { read.DayRecTicket, read.DayAdTicket, read.LibraryCount, read.PromoteScore, read.Rating });
            // The next group is the one with the smallest PromoteScore above the given group's.
            // From 1000000 that is 1000200 (middle), from 1000200 it is int.MaxValue (top), and
            // nothing lies above int.MaxValue, hence null.
            Assert.Equal(middle, memberGroups.GetNextMemberGroupById(low).MemberGroupId);
            Assert.Equal(top, memberGroups.GetNextMemberGroupById(middle).MemberGroupId);
            Assert.Null(memberGroups.GetNextMemberGroupById(top));
            // Rows 1 to 3 come back by descending id: middle, top, low.
            Assert.Equal(new[] { middle, top, low }, memberGroups.GetMemberGroup(new PagerParameter(1, 3, true)).Select(m => m.MemberGroupId));
            Assert.Equal(middle, memberGroups.GetAllMemberGroup()[0].MemberGroupId);

            // Dropping middle to 999999 puts it below low's 1000000, so its next group becomes
            // low.
            read.PromoteScore = 999999;
            Assert.Equal(1, memberGroups.ModifyMemberGroup(read));
            Assert.Equal(low, memberGroups.GetNextMemberGroupById(middle).MemberGroupId);
            // After the removal, its id reads back as null.
            Assert.Equal(1, memberGroups.RemoveMemberGroup(middle));
            Assert.Null(memberGroups.GetMemberGroupById(middle));
            // 下一级会员组看的是全部会员组，所以不留下这些会员组
            memberGroups.RemoveMemberGroup(low);
            memberGroups.RemoveMemberGroup(top);
        }

        /// <summary>
        /// 网站配置：添加、查询、修改，每个字段都原样读回；BLL.System 读到同一条
        /// </summary>
        [Fact]
        public void SiteSettings()
        {
            ISystemInfo systemInfo = BLLFactory.BusinessLogic.CreateSystemInfo();
            // The update is later checked against a second instance filled with a different second
            // argument (500), and AssertSameFields compares every field of each pair.
            Model.SystemInfo added = TestData.Filled(new Model.SystemInfo(), 100);
            Assert.Equal(1, systemInfo.AddSystemInfo(added));
            Model.SystemInfo read = systemInfo.GetAllSystemInfo();
            TestData.AssertSameFields(added, read);

            Model.SystemInfo changed = TestData.Filled(new Model.SystemInfo(), 500);
            // Copying the read SystemID makes ModifySystemInfo update the row that was just added.
            changed.SystemID = read.SystemID;
            Assert.Equal(1, systemInfo.ModifySystemInfo(changed));
            TestData.AssertSameFields(changed, systemInfo.GetAllSystemInfo());

            // BLL.System is built directly rather than through the factory, and it must read the
            // same settings row.
            ISystemInfo twin = new BLL.System();
            Assert.Equal(read.SystemID, twin.GetAllSystemInfo().SystemID);
        }

        /// <summary>
        /// 视图：添加、查询、按编号修改，每个字段都原样读回
        /// </summary>
        [Fact]
        public void DisplaySettings()
        {
            IView views = BLLFactory.BusinessLogic.CreateView();
            Model.View added = TestData.Filled(new Model.View(), 100);
            Assert.Equal(1, views.AddView(added));
            Model.View read = views.GetAllView();
            TestData.AssertSameFields(added, read);

            Model.View changed = TestData.Filled(new Model.View(), 500);
            // Carrying over ViewId makes the update target the row that was just read.
            changed.ViewId = read.ViewId;
            Assert.Equal(1, views.ModifyView(changed));
            TestData.AssertSameFields(changed, views.GetAllView());
        }

        /// <summary>
        /// 后台管理树：某类别的子类
        /// </summary>
        [Fact]
        public void AdminTree()
        {
            ICategoryManager categories = BLLFactory.BusinessLogic.CreateCategoryManager();
            int parentId = TestData.NewCategory();
            categories.AddCategory(new Model.CategoryManager(0, parentId, "书籍管理", true));
            categories.AddCategory(new Model.CategoryManager(0, parentId, "评论管理", false));

            // GetAdminTree returns a DataSet whose first table holds the children of the given
            // category, read here by column name.
            DataTable tree = new BLL.Other().GetAdminTree(parentId).Tables[0];
            // Both children appear whatever their boolean flag, with the later-added one first.
            Assert.Equal(new[] { "评论管理", "书籍管理" }, tree.Rows.Cast<DataRow>().Select(r => (string)r["CategoryName"]));
            // An unknown parent still yields a table, just one with no rows.
            Assert.Empty(new BLL.Other().GetAdminTree(-1).Tables[0].Rows.Cast<DataRow>());
        }

        /// <summary>
        /// 权限、会员组(含添加)、网站配置、视图与后台管理树都关闭了各自的连接
        /// </summary>
        [Fact]
        public void CallsCloseTheirConnections()
        {
            PagerParameter pager = new PagerParameter(1, 10, true);
            // Every listed call runs inside one TestData.AssertClosesConnections call, including
            // adding and removing a throwaway member group. Removing that group keeps it out of
            // the next-group lookups.
            TestData.AssertClosesConnections(() =>
            {
                authorities.GetAllAuthority(pager);
                authorities.GetAuthorityById(pager, -1);
                int id = memberGroups.AddMemberGroup(new Model.MemberGroup(0, "举人", 1, 1, 10, 1, 1));
                memberGroups.GetMemberGroup(pager);
                memberGroups.GetAllMemberGroup();
                memberGroups.GetNextMemberGroupById(id);
                memberGroups.GetMemberGroupById(id);
                memberGroups.RemoveMemberGroup(id);
                BLLFactory.BusinessLogic.CreateSystemInfo().GetAllSystemInfo();
                BLLFactory.BusinessLogic.CreateView().GetAllView();
                new BLL.Other().GetAdminTree(-1);
            });
        }

        /// <summary>
        /// 出错路径：不存在的编号、超出末页的分页
        /// </summary>
        [Fact]
        public void UnknownIdsAndPagesPastTheEnd()
        {
            // Unknown ids give null on reads and 0 from removes rather than throwing.
            Assert.Null(memberGroups.GetMemberGroupById(-1));
            Assert.Null(memberGroups.GetNextMemberGroupById(-1));
            Assert.Equal(0, memberGroups.RemoveMemberGroup(-1));
            Assert.Equal(0, authorities.RemoveAuthority(-1));
            Assert.Empty(authorities.GetAuthorityById(new PagerParameter(1, 10, true), -1));
            // Row positions far past the end give an empty list.
            Assert.Empty(memberGroups.GetMemberGroup(new PagerParameter(1000000, 1000010, true)));
        }
    }
}
