/*
 * Starts the web host. CreateDefaultBuilder loads default configuration and logging, and
 * ConfigureWebHostDefaults sets up the web server. Startup then registers controllers and Swagger.
 * Main blocks inside Run until the host shuts down.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;

namespace WashroomStategy
{
    public class Program
    {
        public static void Main(string[] args)
        {
            CreateHostBuilder(args).Build().Run();
        }

        public static IHostBuilder CreateHostBuilder(string[] args) =>
            Host.CreateDefaultBuilder(args)
                .ConfigureWebHostDefaults(webBuilder =>
                {
                    webBuilder.UseStartup<Startup>();
                });
    }
}
