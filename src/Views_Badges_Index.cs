/*
 * Renders the badges page from a BadgePointsViewModel. The page has a total-points header with a
 * five-part breakdown, one card per badge and a side leaderboard. ExecuteAsync writes the response
 * strictly top to bottom: it registers the "Styles" section, then streams literal markup with
 * model values in between. GetBadgeIcon supplies each card's emoji. Model, Model.Badges and
 * Model.Leaderboard are used without null checks, so all three must be set. The only values worked
 * out here are each badge's progress-bar width and each leaderboard row's rank styling.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using BorsaTakip.MVC;
    using BorsaTakip.MVC.Models;

    /// <summary>
    /// The "Identifier" metadata ties this class to the Badges Index view path, which is how the
    /// view engine finds it for that view name.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Badges/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Badges_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<BorsaTakip.MVC.Models.BadgePointsViewModel>
    {
        #line hidden
        /// <summary>
        /// These injected properties are assigned by the view activator before ExecuteAsync runs;
        /// default! only silences null warnings until then.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<BorsaTakip.MVC.Models.BadgePointsViewModel> Html { get; private set; } = default!;
        #nullable restore
        /// <summary>
        /// Every Write and WriteLiteral appends to the response in call order, so moving a call
        /// moves its markup on the page.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The title goes into ViewData before any output is written. The layout renders after
            // the page body, so it sees this value.
            ViewData["Title"] = "Rozetler";
WriteLiteral("\n");
// DefineSection only registers this callback; its CSS is emitted where the layout renders
// "Styles". A section that is defined but never rendered makes Razor throw at the end of the
// request.
DefineSection("Styles", async() => {
WriteLiteral(@"
    <style>
        body, html {
            min-height: 100vh;
            background: linear-gradient(135deg, #f7fafd 0%, #e3eaf7 100%) !important;
            margin: 0;
            padding: 0;
        }
        .badge-list {
            max-width: 1200px;
            margin: 48px auto 0 auto;
            background: none;
            box-shadow: none;
            padding: 0;
            display: flex;
            flex-direction: row;
            gap: 32px;
        }
        .badge-item {
            display: flex;
            align-items: center;
            gap: 24px;
            margin-bottom: 32px;
            padding-bottom: 18px;
            border-bottom: 1px solid #e3eaf7;
            background: linear-gradient(90deg, #f7fafd 80%, #e3eaf7 100%);
            border-radius: 16px;
            box-shadow: 0 4px 18px rgba(29,155,240,0.08);
            transition: box-shadow 0.3s, transform 0.2s;
        }
        .badge-item:hover {
            box-shadow: 0 8px 32px rgba(29,155,240,0.18);
            transform: translateY(-2px) scale(1.02);
            background: linear-gradient(90deg, #e0f7fa 60%, #e3eaf7 100%);
        }
        .badge-icon {
            font-size: 2.3em;
            width: 60px;
            height: 60px;
            display: flex;
            align-items: center;
            justify-content: center;
            border-radius: 50%;
            background: linear-gradient(135deg, #ffe082 0%, #81d4fa 100%);
            color: #fff;
            box-shadow: 0 2px 8px rgba(29,155,240,0.12);
            border: 3px solid #fffbe6;
        }
        .badge-info {
            flex: 1;
        }
        .badge-title {
            font-size: 1.18em;
            font-weight: 800;
            color: #1d9bf0;
        }
        .badge-desc {
            color: #34495e;
            font-size: 1.05em;
            margin-bottom: 8px;
        }
        .badge-progress {
            margin-top: 6px;
            margin-bottom: 2px;
            font-size: 0.98em;
            color: #4a6fa5;
        }
        .progress-bar {
            height: 12px;
            border-radius: 6px;
            background: #e3eaf7;
            overflow: hidden;
            margin-bottom: 4px;
        }
        .progress-bar-inner {
            height: 100%;
            background: linear-gradient(90deg, #1d9bf0 60%, #ffe082 100%);
            border-radius: 6px;
            transition: width 0.5s;
        }
        .badge-earned {
            color: #2ecc71;
            font-weight: 700;
            margin-left: 12px;
        }
        .badge-not-earned {
            color: #e67e22;
            font-weight: 600;
            margin-left: 12px;
        }
        .leaderboard-box {
            flex: 1;
            min-width: 220px;
            max-width: 320px;
            background: linear-gradient(135deg, #fffbe6 0%, #e3f2fd 100%);
            border-radius: 18px;
            box-shadow: 0 4px 18px #e3eaf7;
            padding: 28px 18px 18px 18px;
            height: fit-content;
            align-self: flex-start;
        }
        .leaderboard-title {
            text-align: center;
            color: #ff9800;
            font-weight: 900;
            margin-bottom: 22px;
            letter-spacing: 1.5px;
            font-size: 1.25em;
        }
        .leaderboard-list {
            list-style: none;
            padding: 0;
            margin: 0;
        }
        .leaderboard-entry {
            display: flex;
            align-items: center;
            justify-content: space-between;
            padding: 10px 0;
            border-bottom: 1px solid #e3eaf7;
            font-size: 1.13em;
            font-weight: 700;
            border-radius: 8px;
            margin-bottom: 2px;
            background: none;
        }
        .leaderboard-entry.top1 {
            background: linear-gradient(90deg, #fffde7 60%, #ffe082 100%);
            color: #ff9800;
        }
        .leaderboard-entry.top2 {
            background: linear-gradient(90deg, #e3f2fd 60%, #b3e5fc 100%);
            color: #039be5;
        }
        .leaderboard-entry.top3 {
            background: linear-gradient(90deg, #f3e5f5 60%, #ce93d8 100%);
            color: #8e24aa;
        }
        .leaderboard-rank {
            font-size: 1.2em;
            font-weight: 900;
            margin-right: 10px;
        }
        .leaderboard-username {
            font-weight: 700;
            color: #223355;
        }
        .leaderboard-points {
            color: #1d9bf0;
            font-weight: 900;
        }
        @media (max-width: 900px) {
            .badge-list { flex-direction: column; gap: 0; }
            .leaderboard-box { margin-top: 32px; max-width: 100%; }
        }
    </style>
");
}
);
// The outer flex row holds two columns: badges on the left (flex:2) and the leaderboard box on the
// right. The inline min-width:0 lets the left column shrink below its content width.
WriteLiteral("\n<div class=\"badge-list\">\n    <div style=\"flex:2; min-width:0;\">\n        <div style=\"background:linear-gradient(90deg,#e3eaf7 60%,#f7fafd 100%); border-radius:18px; box-shadow:0 4px 18px #e3eaf7; padding:22px 32px 18px 32px; margin-bottom:18px; text-align:center;\">\n            <span style=\"font-size:2.3em; font-weight:900; color:#1d9bf0; letter-spacing:1.5px; text-shadow:0 2px 8px #e3eaf7;\">Toplam Puan: ");
            // Write HTML-encodes the value, which is the case for every Write of a model value in
            // this method.
            Write(Model.TotalPoints);
            // The five breakdown figures are shown exactly as the model supplies them. Nothing
            // here checks that they add up to TotalPoints.
            WriteLiteral("</span>\n        </div>\n        <div style=\"background:#f0f6ff; border-radius:14px; box-shadow:0 1px 8px #e3eaf7; padding:16px 22px 12px 22px; margin-bottom:32px; text-align:center; font-size:1.13em; color:#4a6fa5;\">\n            <span style=\"margin-right:18px;\">Yorum Puanı: <b>");
            Write(Model.YorumPuan);
            WriteLiteral("</b></span>\n            <span style=\"margin-right:18px;\">Beğeni Puanı: <b>");
            Write(Model.BegeniPuan);
            WriteLiteral("</b></span>\n            <span style=\"margin-right:18px;\">Yanıt Puanı: <b>");
            Write(Model.YanitPuan);
            WriteLiteral("</b></span>\n            <span style=\"margin-right:18px;\">Rozet Puanı: <b>");
            Write(Model.RozetPuan);
            WriteLiteral("</b></span>\n            <span>Günlük Bonus: <b>");
            Write(Model.GunlukBonus);
            WriteLiteral("</b></span>\n        </div>\n        <h2 style=\"text-align:center; color:#1d9bf0; margin-bottom:32px; letter-spacing:1.5px; font-weight:900;\">Rozetlerim</h2>\n");
            // Cards appear in the collection's own order. An empty Badges list leaves just the
            // "Rozetlerim" heading.
            foreach (var badge in Model.Badges)
            {
WriteLiteral("            <div class=\"badge-item\">\n                <div class=\"badge-icon\">");
            // The icon goes through Write, so it is HTML-encoded like any other value; emoji pass
            // through unchanged.
            Write(GetBadgeIcon(badge.BadgeType));
            WriteLiteral("</div>\n                <div class=\"badge-info\">\n                    <div class=\"badge-title\">");
            Write(badge.BadgeName);
            WriteLiteral("\n");
            // Earned decides between the green check label and the orange remaining-count label,
            // never both.
            if (badge.Earned)
            {
WriteLiteral("                            <span class=\"badge-earned\">✔ Kazanıldı</span>\n");
            }
            else
            {
WriteLiteral("                            <span class=\"badge-not-earned\">");
            // Remaining is shown as given and is not derived from CurrentValue and TargetValue, so
            // the two displays can differ if the model is inconsistent.
            Write(badge.Remaining);
            WriteLiteral(" adet kaldı</span>\n");
            }
WriteLiteral("                    </div>\n                    <div class=\"badge-desc\">");
            Write(badge.Description);
            WriteLiteral("</div>\n                    <div class=\"badge-progress\">İlerleme: ");
            Write(badge.CurrentValue);
            WriteLiteral(" / ");
            Write(badge.TargetValue);
            WriteLiteral("</div>\n                    <div class=\"progress-bar\">\n                        <div class=\"progress-bar-inner\"");
            // The width style is built from three value pieces, as the final count argument says:
            // "width:", the computed number and "%". The other numbers are positions and lengths
            // in the view markup.
            BeginWriteAttribute("style", " style=\"", 6982, "\"", 7088, 3);
            WriteAttributeValue("", 6990, "width:", 6990, 6, true);
#nullable restore
#line 241 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
// The percentage is CurrentValue*100/TargetValue capped at 100, with a zero target giving 0 so
// there is no division by zero. With integer values, 7 of 9 gives 700/9 = 77 (truncated), and 15
// of 10 gives 150, which is capped to 100.
WriteAttributeValue("", 6996, Math.Min(100, badge.TargetValue == 0 ? 0 : badge.CurrentValue * 100 / badge.TargetValue), 6996, 91, false);

#line default
#line hidden
#nullable disable
            // The trailing "%" finishes the CSS value; EndWriteAttribute then writes the closing
            // quote.
            WriteAttributeValue("", 7087, "%", 7087, 1, true);
            EndWriteAttribute();
            WriteLiteral("></div>\n                    </div>\n                </div>\n            </div>\n");
#nullable restore
#line 248 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
            }

#line default
#line hidden
#nullable disable
// The heading text promises 20 users, but the loop below renders however many entries Leaderboard
// holds.
WriteLiteral("    </div>\n    <div class=\"leaderboard-box\">\n        <h3 class=\"leaderboard-title\">En Yüksek Puanlı 20 Kullanıcı</h3>\n        <ol class=\"leaderboard-list\">\n");
#nullable restore
#line 252 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
             // An index loop is used because position i drives both the rank class and the medal.
             // Leaderboard therefore needs Count and an indexer, and its order is taken as the
             // ranking.
             for (int i = 0; i < Model.Leaderboard.Count; i++)
            {
                var entry = Model.Leaderboard[i];
                // The first three rows get top1, top2 and top3, which select the gold, blue and
                // purple row styles; all later rows get no extra class.
                string rankClass = i == 0 ? "top1" : i == 1 ? "top2" : i == 2 ? "top3" : "";

#line default
#line hidden
#nullable disable
WriteLiteral("                <li");
BeginWriteAttribute("class", " class=\"", 7568, "\"", 7604, 2);
WriteAttributeValue("", 7576, "leaderboard-entry", 7576, 17, true);
#nullable restore
#line 256 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
// The rank class is written as a second, space-separated class after "leaderboard-entry".
WriteAttributeValue(" ", 7593, rankClass, 7594, 10, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
WriteLiteral(">\n                    <span class=\"leaderboard-rank\">\n");
#nullable restore
#line 258 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
                         // Rows 0 to 2 show medal emoji; every other row shows its one-based
                         // number, so i = 3 prints "4.".
                         if (i == 0)
                        {

#line default
#line hidden
#nullable disable
WriteLiteral(" <span>🥇</span> ");
#nullable restore
#line 259 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
                                                     }
                        else if (i == 1)
                        {

#line default
#line hidden
#nullable disable
WriteLiteral(" <span>🥈</span> ");
#nullable restore
#line 261 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
                                                        }
                        else if (i == 2)
                        {

#line default
#line hidden
#nullable disable
WriteLiteral(" <span>🥉</span> ");
#nullable restore
#line 263 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
                                                        }
                        else
                        {

#line default
#line hidden
#nullable disable
WriteLiteral(" <span>");
#nullable restore
#line 265 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
                                            Write(i + 1);

#line default
#line hidden
#nullable disable
WriteLiteral(".</span> ");
#nullable restore
#line 265 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
                                                               }

#line default
#line hidden
#nullable disable
WriteLiteral("                    </span>\n                    <a");
BeginWriteAttribute("href", " href=\"", 7942, "\"", 7988, 2);
WriteAttributeValue("", 7949, "/Profile/Index?username=", 7949, 24, true);
#nullable restore
#line 267 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
// The profile link puts the raw username into the username query parameter. The attribute writer
// HTML-encodes it.
WriteAttributeValue("", 7973, entry.Username, 7973, 15, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
WriteLiteral(" class=\"leaderboard-username\" style=\"color:#1d9bf0; font-weight:700; text-decoration:none;\">");
#nullable restore
#line 267 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
                                                                                                                                   // The same username is used as the visible link
                                                                                                                                   // text.
                                                                                                                                   Write(entry.Username);

#line default
#line hidden
#nullable disable
WriteLiteral("</a>\n                    <span class=\"leaderboard-points\">");
#nullable restore
#line 268 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
                                                Write(entry.TotalPoints);

#line default
#line hidden
#nullable disable
WriteLiteral("</span>\n                </li>\n");
#nullable restore
#line 270 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Badges/Index.cshtml"
            }

#line default
#line hidden
#nullable disable
// These literals close the ordered list, the leaderboard box and the outer flex row, in that
// order.
WriteLiteral("        </ol>\n    </div>\n</div>\n");
WriteLiteral("\n");
WriteLiteral(" ");
        }

        // Rozet tipine göre ikon döndürür
        private string GetBadgeIcon(string type)
        {
            // The match is exact and case-sensitive. Any other string, including null, falls to
            // the discard arm and returns the default medal.
            return type switch
            {
                "PopulerYorumcu" => "🔥",
                "SurekliYorumcu" => "📝",
                "CevapUstasi" => "💬",
                "BegeniAvcisi" => "👍",
                "SosyalKelebek" => "🦋",
                _ => "🏅"
            };
        }
    }
}
#pragma warning restore 1591
