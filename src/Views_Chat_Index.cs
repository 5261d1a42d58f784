/*
 * Renders the AI chat page. The page contains styles, an intro box, a chatForm form processed by
 * the MVC form tag helpers, a hidden loading indicator and a "Scripts" section with client script.
 * On the server the page only reads the signed-in user's name and ViewData["ChatApiUrl"], then
 * embeds both in that script. In the browser the script loads the user's history from the chat API
 * once at page load and draws it as question/answer bubble pairs. On submit it posts the question
 * and appends the reply locally. An isWaiting flag allows only one request at a time.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Authentication;
    using Microsoft.AspNetCore.Authentication.Cookies;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Diagnostics;
    using Microsoft.AspNetCore.HttpsPolicy;
    using Microsoft.AspNetCore.Session;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Localization;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Routing;
    using BorsaTakip.MVC;
    using BorsaTakip.MVC.ViewModels;
    using BorsaTakip.MVC.Models;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Chat/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Chat_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// This static attribute is shared by every render and adds id="chatForm" to the form; the
        /// script finds the form by that id.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("chatForm"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        /// <summary>
        /// The accessor is used only to read the current user's name at the top of ExecuteAsync.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Http.IHttpContextAccessor HttpContextAccessor { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
        /// <summary>
        /// These fields hold tag helper state for the one form element: its execution context, the
        /// runner that executes helpers, and a buffer that this page never uses.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is created on first use, bound to this page's writing-scope methods.
        /// This lets a tag helper's child content be captured instead of written straight to the
        /// response.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Both helper fields are reassigned in every ExecuteAsync call, so they only hold
        /// instances for the current render.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 2 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Chat/Index.cshtml"
  
    ViewData["Title"] = "Yapay Zeka Chat";
    // Identity?.Name gives null for a request with no identity, while HttpContext is assumed to be
    // present. A null name is written as nothing, so the script sees username as '': history
    // loading is skipped, the avatar shows '?', and posts are sent as ":question".
    string username = HttpContextAccessor.HttpContext.User.Identity?.Name;

#line default
#line hidden
#nullable disable
// The icon font stylesheet and the style block come before the markup so the classes below are
// defined when it renders.
WriteLiteral(@"
<link rel=""stylesheet"" href=""https://cdn.jsdelivr.net/npm/bootstrap-icons@1.10.5/font/bootstrap-icons.css"" />

<style>
    body {
        background: linear-gradient(135deg, #1d2b64 0%, #f8cdda 100%);
        min-height: 100vh;
        background-attachment: fixed;
        font-family: 'Segoe UI', 'Roboto', Arial, sans-serif;
    }
    .glass-card {
        background: rgba(255,255,255,0.22);
        box-shadow: 0 8px 32px 0 rgba(31,38,135,0.18);
        backdrop-filter: blur(12px);
        -webkit-backdrop-filter: blur(12px);
        border-radius: 28px;
        border: 2px solid rgba(255,255,255,0.25);
    }
    .chat-history {
        max-height: 400px;
        overflow-y: auto;
        margin-bottom: 2.2rem;
        padding: 0.7rem 0.3rem 0.7rem 0.3rem;
        background: rgba(30,34,90,0.10);
        border-radius: 18px;
        box-shadow: 0 2px 12px 0 rgba(29,155,240,0.10);
    }
    .chat-bubble {
        display: flex;
        align-items: flex-end;
        margin-bottom: 1.3rem;
        font-size: ");
            WriteLiteral("1.13rem;\n        font-family: \'Segoe UI\', \'Roboto\', Arial, sans-serif;\n    }\n    .bubble-user {\n        margin-left: auto;\n        flex-direction: row-reverse;\n    }\n    .bubble-ai {\n        margin-right: auto;\n    }\n    .bubble-content {\n        max-width: 75%;\n        padding: 1.1rem 1.4rem;\n        border-radius: 22px;\n        font-size: 1.13rem;\n        font-weight: 600;\n        box-shadow: 0 2px 12px 0 rgba(29,155,240,0.13), 0 0 8px 0 rgba(167,112,239,0.08);\n        background: linear-gradient(135deg, #e3f2fd 0%, #fff 100%);\n        color: #1d2b64;\n        position: relative;\n        letter-spacing: 0.01em;\n        text-shadow: 0 1px 2px rgba(255,255,255,0.12);\n        border: 1.5px solid rgba(29,155,240,0.08);\n        backdrop-filter: blur(2px);\n    }\n    .bubble-user .bubble-content {\n        background: linear-gradient(135deg, #a770ef 0%, #1d9bf0 100%);\n        color: #fff;\n        text-align: right;\n        box-shadow: 0 2px 16px 0 rgba(29,155,240,0.18), 0 0 12px 0 rgba(167,112,239,0.13);\n        bor");
            WriteLiteral("der: 1.5px solid rgba(167,112,239,0.13);\n    }\n    .bubble-content strong {\n        color: #ffeb3b;\n        font-weight: 700;\n    }\n    .bubble-avatar {\n        width: 48px;\n        height: 48px;\n        border-radius: 50%;\n        background: linear-gradient(135deg, #1d9bf0 0%, #a770ef 100%);\n        display: flex;\n        align-items: center;\n        justify-content: center;\n        color: #fff;\n        font-size: 1.5rem;\n        font-weight: 700;\n        margin: 0 0.9rem;\n        box-shadow: 0 2px 8px 0 rgba(29,155,240,0.13);\n        border: 2.5px solid #fff;\n    }\n    .bubble-user .bubble-avatar {\n        background: #fff;\n        color: #1d9bf0;\n        border: 2.5px solid #a770ef;\n    }\n    .bubble-meta {\n        font-size: 1.01rem;\n        color: #a770ef;\n        margin-top: 0.25rem;\n        text-align: right;\n        font-weight: 500;\n        letter-spacing: 0.01em;\n    }\n    .bubble-ai .bubble-meta {\n        text-align: left;\n        color: #1d9bf0;\n    }\n    .modern-input {\n        border-radius: 18");
            WriteLiteral(@"px;
        border: none;
        background: rgba(255,255,255,0.8);
        font-size: 1.18rem;
        padding: 1.2rem 1.3rem;
        box-shadow: 0 2px 8px 0 rgba(29,155,240,0.10);
        transition: box-shadow 0.15s;
    }
    .modern-input:focus {
        outline: none;
        box-shadow: 0 4px 16px 0 rgba(29,155,240,0.18);
    }
    .modern-btn {
        border-radius: 18px;
        font-size: 1.18rem;
        padding: 1.1rem 0;
        font-weight: 700;
        background: linear-gradient(90deg, #1d9bf0 0%, #a770ef 100%);
        border: none;
        color: #fff;
        box-shadow: 0 2px 8px 0 rgba(29,155,240,0.13);
        transition: background 0.15s, box-shadow 0.15s;
        letter-spacing: 0.01em;
    }
    .modern-btn:hover {
        background: linear-gradient(90deg, #a770ef 0%, #1d9bf0 100%);
        color: #fff;
        box-shadow: 0 4px 16px 0 rgba(29,155,240,0.18);
    }
    .modern-loading {
        display: flex;
        align-items: center;
        gap: 0.7rem;
        margin-top: 2.2");
            WriteLiteral("rem;\n        color: #1d9bf0;\n        font-size: 1.13rem;\n        font-weight: 600;\n        letter-spacing: 0.01em;\n    }\n    ");
            WriteLiteral("@media (max-width: 768px) {\n        .glass-card { padding: 1.2rem !important; }\n        .chat-history { max-height: 220px; font-size: 1.01rem; }\n        .bubble-content { font-size: 1.01rem; padding: 0.8rem 1rem; }\n        .bubble-avatar { width: 36px; height: 36px; font-size: 1.1rem; margin: 0 0.5rem; }\n        .modern-input, .modern-btn { font-size: 1.01rem; padding: 0.8rem 0.7rem; }\n    }\n    .intro-box {\n        background: rgba(255,255,255,0.88);\n        border-radius: 18px;\n        box-shadow: 0 2px 12px 0 rgba(29,155,240,0.10);\n        padding: 1.2rem 1.5rem 1.1rem 1.5rem;\n        margin-bottom: 2.1rem;\n        text-align: center;\n    }\n    .intro-title {\n        color: #1d2b64;\n        font-size: 2.1rem;\n        font-weight: 800;\n        letter-spacing: 0.5px;\n        margin-bottom: 0.5rem;\n    }\n    .intro-desc {\n        color: #222;\n        font-size: 1.13rem;\n        font-weight: 600;\n        margin-bottom: 0.2rem;\n    }\n    .intro-highlight {\n        color: #1d9bf0;\n        font-weight: 700;\n    }");
            WriteLiteral(@"
</style>

<div class=""container py-5"">
    <div class=""row justify-content-center"">
        <div class=""col-md-8 col-lg-6"">
            <div class=""glass-card p-4 shadow-lg border-0"">
                <div class=""intro-box"">
                    <div class=""intro-title"">Yapay Zeka Soru-Cevap</div>
                    <div class=""intro-desc"">
                        Finans, ekonomi ve borsa hakkında merak ettiklerinizi yapay zekaya hemen sorun!<br/>
                        <span class=""intro-highlight"">Anında, Türkçe ve anlaşılır cevaplar alın.</span>
                    </div>
                </div>
                <div class=""chat-history"" id=""chatHistory""></div>
                ");
            // Begin opens the scope for the form element; the string argument is an opaque unique
            // id for this element. The lambda is the form's child content and runs only when its
            // content is requested, here through SetOutputContentAsync.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "86b54e13097bcdb00a63dad878cd734578fcc9cec0de16f03c9c4de0c314b67210089", async() => {
                WriteLiteral(@"
                    <div class=""mb-3"">
                        <input type=""text"" id=""questionInput"" class=""modern-input w-100"" placeholder=""Sorunuzu yazın..."" required autocomplete=""off"" />
                    </div>
                    <button type=""submit"" class=""modern-btn w-100"">Sor <i class=""bi bi-send ms-1""></i></button>
                ");
            }
            );
            // FormTagHelper and RenderAtEndOfFormTagHelper are attached to this element. The
            // latter lets content queued for the end of the form be written before its closing
            // tag.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // RunAsync runs every attached helper. If none of them set the content,
            // SetOutputContentAsync runs the child lambda to fill it. The finished output is
            // written, and End closes the scope that Begin opened.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The loading block starts hidden; the script switches it to flex while a request is
            // pending and back to none when it finishes.
            WriteLiteral(@"
                <div id=""loading"" class=""modern-loading"" style=""display:none;"">
                    <div class=""spinner-border text-primary""></div> Cevap bekleniyor...
                </div>
            </div>
        </div>
    </div>
</div>

");
            // Like any section, "Scripts" must be rendered by the layout. Its script runs where
            // the layout places it, so the elements it looks up by id must already be in the page
            // by then.
            DefineSection("Scripts", async() => {
                WriteLiteral("\n    <script>\n        const username = \'");
#nullable restore
#line 207 "/mnt/m/dotnet8/BorsaTakip.MVC/Views/Chat/Index.cshtml"
                    // The name is written through Write, so the script constant holds its
                    // HTML-encoded form.
                    Write(username);

#line default
#line hidden
#nullable disable
                WriteLiteral("';\n        const chatApiUrl = '");
                // This is the base for both API calls, which append "/api/chat/..." to it. A
                // missing entry writes nothing, so the calls become root-relative
                // ("/api/chat/history"), and a base ending in a slash produces a double slash.
                Write(ViewData["ChatApiUrl"]);
                // escapeHtml escapes text by setting textContent and reading innerHTML; null
                // becomes ''. renderHistory clears the container and rebuilds every bubble on each
                // call, then scrolls to the bottom. History items must use the capitalised keys
                // Question, Answer and CreatedAt.
                WriteLiteral(@"';
        const chatHistoryDiv = document.getElementById('chatHistory');
        const form = document.getElementById('chatForm');
        const input = document.getElementById('questionInput');
        const loading = document.getElementById('loading');
        let chatHistory = [];
        let isWaiting = false;

        function escapeHtml(text) {
            const div = document.createElement('div');
            div.textContent = text == null ? '' : String(text);
            return div.innerHTML;
        }

        function renderHistory() {
            chatHistoryDiv.innerHTML = '';
            chatHistory.forEach(item => {
                // User bubble
                const userBubble = document.createElement('div');
                userBubble.className = 'chat-bubble bubble-user';
                userBubble.innerHTML = `
                    <div class=""bubble-content"">${escapeHtml(item.Question)}</div>
                    <div class=""bubble-avatar"">${username ? escapeHtml(username.charAt(0).toUpperCase()) : '?'}</div>
                `;
                chatHistoryDiv.appendChild(userBubble);
                // AI bubble
                const aiBubble = document.createElement('div');
                aiBubble.className = ");
                // Each AI bubble shows CreatedAt through new Date(...).toLocaleString(). Server
                // items arrive as strings that Date must parse, while locally added items already
                // hold a Date object. fetchHistory replaces chatHistory wholesale and never
                // retries on failure.
                WriteLiteral(@"'chat-bubble bubble-ai';
                aiBubble.innerHTML = `
                    <div class=""bubble-avatar""><i class=""bi bi-robot""></i></div>
                    <div>
                        <div class=""bubble-content"">${escapeHtml(item.Answer)}</div>
                        <div class=""bubble-meta"">${new Date(item.CreatedAt).toLocaleString()}</div>
                    </div>
                `;
                chatHistoryDiv.appendChild(aiBubble);
            });
            chatHistoryDiv.scrollTop = chatHistoryDiv.scrollHeight;
        }

        function fetchHistory() {
            if (!username) return;
            fetch(`${chatApiUrl}/api/chat/history?username=${encodeURIComponent(username)}`)
                .then(r => r.json())
                .then(data => {
                    chatHistory = data;
                    renderHistory();
                });
        }

        form.addEventListener('submit', function (e) {
            e.preventDefault();
            if (isWaiting) return;
            isW");
                // The submit handler sets isWaiting before the fetch, so extra clicks are ignored
                // until a reply or error arrives. The body prefixes the name: user "user1" asking
                // "dolar?" sends "user1:dolar?", while the local history keeps the bare question.
                // The reply is read as lowercase answer. Only a truthy answer is appended and
                // clears the input; otherwise, or on error, the spinner hides and the text stays
                // for a retry.
                WriteLiteral(@"aiting = true;
            loading.style.display = 'flex';
            const question = input.value;
            fetch(`${chatApiUrl}/api/chat/ask`, {
                method: 'POST',
                headers: { 'Content-Type': 'application/json' },
                body: JSON.stringify({ question: username + ':' + question })
            })
            .then(r => r.json())
            .then(data => {
                loading.style.display = 'none';
                isWaiting = false;
                if (data.answer) {
                    chatHistory.push({ Question: question, Answer: data.answer, CreatedAt: new Date() });
                    renderHistory();
                    input.value = '';
                    input.focus();
                }
            })
            .catch(() => {
                loading.style.display = 'none';
                isWaiting = false;
            });
        });

        fetchHistory();
    </script>
");
            }
            );
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
