// The three views in this folder were compiled to C# by the Razor compiler, without the assembly
// attributes that it writes beside each class; these register them under their own identifiers.
[assembly: Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_Forum_FollowingComments), "mvc.1.0.view", "/Views/Forum/FollowingComments.cshtml")]
[assembly: Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_Badges_Index), "mvc.1.0.view", "/Views/Badges/Index.cshtml")]
[assembly: Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_Chat_Index), "mvc.1.0.view", "/Views/Chat/Index.cshtml")]
