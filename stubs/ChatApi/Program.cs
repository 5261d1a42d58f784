// Stand-in for the site's chat API and the AI model behind it, which are not part of this code and cannot
// be had here. It keeps each user's questions and answers in memory, and answers with a plain Turkish
// sentence made from the question instead of a model's reply.
using System.Text.Json;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddCors(options => options.AddDefaultPolicy(policy => policy.AllowAnyOrigin().AllowAnyHeader().AllowAnyMethod()));
var app = builder.Build();
app.UseCors();

var histories = new Dictionary<string, List<ChatEntry>>();

app.MapGet("/api/chat/history", (string username) =>
{
    lock (histories)
        return Results.Json(histories.GetValueOrDefault(username)?.ToList() ?? [], new JsonSerializerOptions());
});

app.MapPost("/api/chat/ask", (AskRequest request) =>
{
    var colon = request.Question.IndexOf(':');
    var username = colon < 0 ? "" : request.Question[..colon];
    var question = request.Question[(colon + 1)..];
    var words = question.Split(' ', StringSplitOptions.RemoveEmptyEntries).Length;
    var answer = $"\"{question}\" sorunuzu aldım ({words} kelime); bu, yapay zeka modelinin yerine bu sunucunun verdiği deneme yanıtıdır.";
    lock (histories)
    {
        if (!histories.TryGetValue(username, out var history))
            histories[username] = history = [];
        history.Add(new ChatEntry(question, answer, DateTime.Now));
    }
    return Results.Json(new { answer });
});

app.Run();

record AskRequest(string Question);
record ChatEntry(string Question, string Answer, DateTime CreatedAt);
