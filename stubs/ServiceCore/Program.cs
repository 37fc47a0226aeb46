// Part of the ServiceCore replacement server (stands in for the unavailable ticket web service): start-up, the SOAP endpoint and the file endpoints.
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using ServiceReference1;
using SoapCore;

namespace ServiceCore
{
    public static class ServiceCoreServer
    {
        public const string АдресПоУмолчанию = "http://localhost:32861";

        public static WebApplication Start(string url = АдресПоУмолчанию, string seedPath = null)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.WebHost.UseUrls(url);
            builder.Logging.ClearProviders().AddConsole().SetMinimumLevel(LogLevel.Warning);
            var состояние = Состояние.Загрузить(seedPath);
            builder.Services.AddSoapCore();
            builder.Services.AddHttpContextAccessor();
            builder.Services.AddSingleton(состояние);
            builder.Services.AddSingleton<ServiceCoreSoap, Служба>();

            var app = builder.Build();
            app.Use(async (context, next) =>
            {
                if (context.Request.Headers.TryGetValue("SOAPAction", out var действие))
                    context.Request.Headers["SOAPAction"] = Uri.UnescapeDataString(действие.ToString());
                await next();
            });
            ((IApplicationBuilder)app).UseSoapEndpoint<ServiceCoreSoap>(o =>
            {
                o.Path = "/ServiceCore.asmx";
                o.EncoderOptions = [new SoapEncoderOptions()];
                o.SoapSerializer = SoapSerializer.XmlSerializer;
            });
            app.MapGet("/files/{id}/{name}", (string id, string name) =>
            {
                lock (состояние.Замок)
                    return состояние.Файлы.TryGetValue(id, out var файл) ? Results.File(файл.Данные, файл.ТипСодержимого, name) : Results.NotFound();
            });
            app.MapGet("/images/{id:long}.png", (long id) =>
            {
                lock (состояние.Замок)
                {
                    var м = состояние.Мероприятие(id);
                    return м == null ? Results.NotFound() : Results.File(Документы.ИзображениеЗала(м), "image/png");
                }
            });
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        public static void Main(string[] args)
        {
            var i = Array.IndexOf(args, "--urls");
            var url = i >= 0 && i + 1 < args.Length ? args[i + 1] : args.FirstOrDefault(a => a.StartsWith("--urls="))?[7..]
                ?? Environment.GetEnvironmentVariable("ASPNETCORE_URLS") ?? АдресПоУмолчанию;
            var app = Start(url);
            Console.WriteLine($"ServiceCore: {string.Join(", ", app.Urls)}/ServiceCore.asmx");
            app.WaitForShutdown();
        }
    }
}
