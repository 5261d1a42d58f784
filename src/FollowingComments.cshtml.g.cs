#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System;
    using Humanizer;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Forum/FollowingComments.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Forum_FollowingComments : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<System.Collections.Generic.List<BorsaTakip.MVC.Models.CoinCommentViewModel>>
    {
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            ViewData["Title"] = "Takip Ettiklerimin Yorumları";
            int pageSize = 10;
            int totalCount = Model?.Count ?? 0;
            WriteLiteral("<div class=\"forum-following-comments-wrapper\">\n    <h2 class=\"forum-title\">Takip Ettiklerinin Son Yorumları</h2>\n");
            if (Model != null && Model.Count > 0)
            {
                WriteLiteral("        <div id=\"yorumlar-container\">\n");
                for (int i = 0; i < Math.Min(pageSize, Model.Count); i++)
                {
                    var comment = Model[i];
                    WriteLiteral("                <div class=\"yorum-kart-modern\" data-comment-id=\"");
                    Write(comment.Id);
                    WriteLiteral("\">\n                    <div class=\"yorum-avatar\">\n");
                    if (!string.IsNullOrEmpty(comment.PhotoUrl))
                    {
                        WriteLiteral("                            <img");
                        BeginWriteAttribute("src", " src=\"", 775, "\"", 798, 1);
                        WriteAttributeValue("", 781, comment.PhotoUrl, 781, 17, false);
                        EndWriteAttribute();
                        WriteLiteral(" style=\"width:100%;height:100%;border-radius:50%;object-fit:cover;\" />\n");
                    }
                    else
                    {
                        Write(comment.Username.Substring(0, 1).ToUpper());
                    }
                    WriteLiteral("                    </div>\n                    <div class=\"yorum-main\">\n                        <div class=\"yorum-header\">\n                            <a");
                    BeginWriteAttribute("href", " href=\"", 1201, "\"", 1249, 2);
                    WriteAttributeValue("", 1208, "/Profile/Index?username=", 1208, 24, true);
                    WriteAttributeValue("", 1232, comment.Username, 1232, 17, false);
                    EndWriteAttribute();
                    WriteLiteral(" style=\"color:#1d9bf0; font-weight:700; text-decoration:none; margin-right:8px;\">");
                    Write(comment.Username);
                    WriteLiteral("</a>\n                            <span class=\"yorum-coin\">");
                    Write(comment.CoinId);
                    WriteLiteral("</span>\n                            <span class=\"yorum-date\"");
                    BeginWriteAttribute("title", " title=\"", 1481, "\"", 1537, 1);
                    WriteAttributeValue("", 1489, comment.CreatedAt.ToString("dd MMM yyyy HH:mm"), 1489, 48, false);
                    EndWriteAttribute();
                    WriteLiteral(">\n                                ");
                    Write(comment.CreatedAt.Humanize(false));
                    WriteLiteral("\n                            </span>\n                            <span class=\"yorum-begeni\">\n                                <button class=\"like-btn\" data-id=\"");
                    Write(comment.Id);
                    WriteLiteral("\" style=\"background:none;border:none;color:#1d9bf0;cursor:pointer;\">👍</button>\n                                <span class=\"like-count\">");
                    Write(comment.LikeCount);
                    WriteLiteral("</span>\n                            </span>\n                        </div>\n                        <div class=\"yorum-text\">");
                    Write(comment.Comment);
                    WriteLiteral("</div>\n                    </div>\n                </div>\n");
                }
                WriteLiteral("        </div>\n");
                if (Model.Count > pageSize)
                {
                    WriteLiteral("            <div style=\"text-align:center; margin-top:18px;\">\n                <button id=\"dahaFazlaBtn\" class=\"btn btn-outline-info\">Daha fazla yükle</button>\n            </div>\n");
                }
            }
            else
            {
                WriteLiteral("        <div style=\"color:#5677cc; font-style:italic; padding: 20px 0; text-align:center;\">Takip ettiklerinden henüz hiç yorum yok.</div>\n");
            }
            WriteLiteral(@"</div>
<style>
body {
    background: linear-gradient(135deg, #e0f7fa 0%, #b2ebf2 50%, #81d4fa 100%);
    background-attachment: fixed;
    min-height: 100vh;
    font-family: 'Segoe UI', Tahoma, Geneva, Verdana, sans-serif;
    /* Hafif bir pattern için SVG data-uri veya transparan PNG de eklenebilir */
}
.forum-following-comments-wrapper {
    max-width: 800px;
    margin: 40px auto 0 auto;
    background: rgba(255,255,255,0.95);
    border-radius: 24px;
    box-shadow: 0 8px 32px rgba(29,155,240,0.10);
    padding: 32px 32px 24px 32px;
    backdrop-filter: blur(2px);
}
.forum-title {
    color: #1d9bf0;
    font-weight: 900;
    font-size: 2em;
    margin-bottom: 32px;
    text-align: center;
    letter-spacing: 1px;
    text-shadow: 0 2px 8px #e3eaf7;
}
.yorum-kart-modern {
    display: flex;
    align-items: flex-start;
    gap: 18px;
    background: linear-gradient(90deg, #f7fafd 80%, #e3f2fd 100%);
    border-radius: 16px;
    box-shadow: 0 4px 18px #e3eaf7;
    padding: 18px 28px 16px 20px;
    margin-bottom: 26px;
    transition: box-shadow 0.3s, transform 0.2s;
    border: 1.5px solid #e3eaf7;
}
.yorum-kart-modern:hover {
    box-shadow: 0 8px 32px #b3e5fc;
    transform: translateY(-2px) scale(1.01);
    border-color: #81d4fa;
}
.yorum-avatar {
    width: 48px;
    height: 48px;
    border-radius: 50%;
    background: linear-gradient(135deg, #ffe082 0%, #81d4fa 100%);
    color: #fff;
    font-weight: 800;
    font-size: 1.5em;
    display: flex;
    align-items: center;
    justify-content: center;
    flex-shrink: 0;
    box-shadow: 0 2px 8px #e3eaf7;
    margin-top: 2px;
    overflow: hidden;
}
.yorum-avatar img {
    width: 100%;
    height: 100%;
    object-fit: cover;
    border-radius: 50%;
}
.yorum-main {
    flex: 1;
    display: flex;
    flex-direction: column;
    gap: 4px;
}
.yorum-header {
    display: flex;
    align-items: center;
    gap: 10px;
    margin-bottom: 2px;
}
.yorum-coin {
    background: linear-gradient(90deg, #ffe082 60%, #fffde7 100%);
    color: #ff9800;
    font-weight: 700;
    font-size: 1.01em;
    border-radius: 7px;
    padding: 2px 10px;
    margin-right: 8px;
}
.yorum-date {
    color: #4a6fa5;
    font-size: 0.98em;
    font-weight: 500;
}
.yorum-begeni {
    margin-left: auto;
    color: #1d9bf0;
    font-weight: 700;
    display: flex;
    align-items: center;
    gap: 4px;
    font-size: 1.08em;
}
.yorum-text {
    font-size: 1.13em;
    color: #34495e;
    margin-left: 2px;
    margin-top: 2px;
}
@media (max-width: 700px) {
    body { background: #e0f7fa; }
    .forum-following-comments-wrapper { padding: 12px 2vw; border-radius: 12px; }
    .yorum-kart-modern { flex-direction: column; gap: 8px; padding: 12px 8px; }
    .yorum-avatar { width: 38px; height: 38px; font-size: 1.1em; }
}
</style> 
");
            DefineSection("Scripts", async() => {
                WriteLiteral(@"
<script>
    let allComments = ");
                Write(Html.Raw(Newtonsoft.Json.JsonConvert.SerializeObject(Model, new Newtonsoft.Json.JsonSerializerSettings { StringEscapeHandling = Newtonsoft.Json.StringEscapeHandling.EscapeHtml })));
                WriteLiteral(@";
    let pageSize = 10;
    let currentIndex = pageSize;
    const escapeHtml = s => String(s ?? '').replace(/[&<>""']/g, c => ({ '&': '&amp;', '<': '&lt;', '>': '&gt;', '""': '&quot;', ""'"": '&#39;' })[c]);
    const yorumlarContainer = document.getElementById('yorumlar-container');
    const dahaFazlaBtn = document.getElementById('dahaFazlaBtn');

    if (dahaFazlaBtn) {
        dahaFazlaBtn.addEventListener('click', function () {
            let next = allComments.slice(currentIndex, currentIndex + pageSize);
            next.forEach(comment => {
                let kart = document.createElement('div');
                kart.className = 'yorum-kart-modern';
                kart.setAttribute('data-comment-id', comment.Id);
                kart.innerHTML = `
                    <div class=""yorum-avatar"">
                        ${comment.PhotoUrl ? `<img src=""${escapeHtml(comment.PhotoUrl)}"" style=""width:100%;height:100%;border-radius:50%;object-fit:cover;"" />` : escapeHtml(comment.Username.substring(0,1).toUpperCase())}
                    </div>
                    <div class=""yorum-main"">
                        <div class=""yorum-header"">
                            <a href=""/");
                WriteLiteral(@"Profile/Index?username=${escapeHtml(comment.Username)}"" style=""color:#1d9bf0; font-weight:700; text-decoration:none; margin-right:8px;"">${escapeHtml(comment.Username)}</a>
                            <span class=""yorum-coin"">${escapeHtml(comment.CoinId)}</span>
                            <span class=""yorum-date"" title=""${new Date(comment.CreatedAt).toLocaleString()}"">
                                ${moment(comment.CreatedAt).fromNow()}
                            </span>
                            <span class=""yorum-begeni"">
                                <button class=""like-btn"" data-id=""${comment.Id}"" style=""background:none;border:none;color:#1d9bf0;cursor:pointer;"">👍</button>
                                <span class=""like-count"">${comment.LikeCount}</span>
                            </span>
                        </div>
                        <div class=""yorum-text"">${escapeHtml(comment.Comment)}</div>
                    </div>
                `;
                yorumlarContainer.appendChild(kart);
            });
            currentIndex +=");
                WriteLiteral(@" pageSize;
            if (currentIndex >= allComments.length) {
                dahaFazlaBtn.style.display = 'none';
            }
        });
    }

    // Beğeni butonu işlemi (Forum/Index.cshtml ile aynı mantık)
    document.addEventListener('click', async function (e) {
        if (e.target.classList.contains('like-btn')) {
            const button = e.target;
            const commentId = button.getAttribute('data-id');
            const likeCountSpan = button.nextElementSibling;
            let currentCount = parseInt(likeCountSpan.textContent) || 0;
            try {
                const response = await fetch(`/Forum/LikeComment/${commentId}`, {
                    method: 'POST',
                });
                if (response.ok) {
                    likeCountSpan.textContent = currentCount + 1;
                    button.disabled = true;
                } else {
                    const errorText = await response.text();
                    alert(""Beğeni işlemi başarısız oldu: "" + errorText);
                }
            } catch (err) {
                alert(""Bir hata oluştu: "" + err.message);
            }
        }
    });
</script>
<!-- moment.js CDN for date formatting -->
<script src=""https://cdnjs.cloudflare.com/ajax/libs/moment.js/2.29.4/moment.min.js""></script>
<script src=""https://cdnjs.cloudflare.com/ajax/libs/moment.js/2.29.4/locale/tr.min.js""></script>
<script>moment.locale('tr');</script>
");
            }
            );
            WriteLiteral(" ");
        }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<System.Collections.Generic.List<BorsaTakip.MVC.Models.CoinCommentViewModel>> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
