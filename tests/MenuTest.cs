/*
 * Runs the whole host in memory: one test reads the menu links rendered at /, the other sends
 * module JSON naming a view that isn't provided and expects a server error.
 */
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

public class MenuTest {
	[Fact]
	public async Task ListsTheFiveEntriesInMenuOrder() {
		// Decoding undoes Razor's entity encoding of non-ASCII text, so the Vietnamese labels
		// compare as plain strings.
		var html = WebUtility.HtmlDecode(await new WebApplicationFactory<Program>().CreateClient().GetStringAsync("/"));
		var links = Regex.Matches(html, "<a href=\"(.*)\">(.*)</a>").Select(m => m.Groups[1].Value + " " + m.Groups[2].Value);
		Assert.Equal(new[] {
			"/ca-nhan/thong-tin-chung.html Thông tin chung",
			"/ca-nhan/thong-tin-tai-khoan.html Thông tin tài khoản",
			"/ca-nhan/doi-mat-khau.html Đổi mật khẩu",
			"/ca-nhan/danh-sach-de-xuat.html Đề xuất mua",
			"/ca-nhan/phan-hoi-cua-toi.html Phản hồi của tôi",
		}, links);
	}

	[Fact]
	public async Task FailsOnAViewTheModuleLacks() {
		var response = await new WebApplicationFactory<Program>().CreateClient().GetAsync("/?module={\"View\":\"Other.cshtml\"}");
		Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
	}
}
