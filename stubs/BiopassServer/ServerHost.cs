// Stand-in for the biometrics / image analysis server that the app's WebServices call: a small ASP.NET Core
// app on 127.0.0.1 that accepts the API keys of a setting and computes every answer from the request.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace BiopassServer
{
    public static class ServerHost
    {
        /// <summary>
        /// Starts the server from the settings MIRERIX_SERVER_PORT (default 5080) and MIRERIX_API_KEYS (comma-separated).
        /// </summary>
        public static IDisposable StartFromSettings()
        {
            var keys = (Environment.GetEnvironmentVariable("MIRERIX_API_KEYS") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            return Start(SettingsPort, keys);
        }

        /// <summary>
        /// The port of the MIRERIX_SERVER_PORT setting (default 5080).
        /// </summary>
        public static int SettingsPort => int.Parse(Environment.GetEnvironmentVariable("MIRERIX_SERVER_PORT") ?? "5080");

        /// <summary>
        /// Listens on http://127.0.0.1:port/ once this returns; Dispose stops it.
        /// </summary>
        public static IDisposable Start(int port, IEnumerable<string> apiKeys)
        {
            var keys = apiKeys.ToHashSet();
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            builder.Logging.ClearProviders();
            builder.Services.ConfigureHttpJsonOptions(options => options.SerializerOptions.PropertyNamingPolicy = null);
            var app = builder.Build();

            // Every call carries the API key; a refusal answers 400 (401 for the key) with { Message }.
            app.Use(async (context, next) =>
            {
                try
                {
                    if (!keys.Contains(context.Request.Headers["X-Api-Key"].ToString()))
                    {
                        throw new RefusedException("Chave de API inválida.", StatusCodes.Status401Unauthorized);
                    }
                    await next(context);
                }
                catch (RefusedException refused)
                {
                    context.Response.StatusCode = refused.Status;
                    await context.Response.WriteAsJsonAsync(new Answer(refused.Message));
                }
            });
            Endpoints.Map(app);
            app.StartAsync().GetAwaiter().GetResult();
            return new Running(app);
        }

        private sealed class Running : IDisposable
        {
            private readonly WebApplication app;

            public Running(WebApplication app)
            {
                this.app = app;
            }

            public void Dispose()
            {
                app.StopAsync().GetAwaiter().GetResult();
                ((IDisposable)app).Dispose();
            }
        }
    }

    public record Answer(string Message);

    /// <summary>
    /// A request the server refuses; its message is what the app shows or maps.
    /// </summary>
    public class RefusedException : Exception
    {
        public RefusedException(string message, int status = StatusCodes.Status400BadRequest) : base(message)
        {
            Status = status;
        }

        public int Status { get; }
    }
}
