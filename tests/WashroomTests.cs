/*
 * Integration tests start the app in memory under a chosen hosting environment and call it over
 * HTTP. One checks the washroom list served in Production, and the other checks that the Swagger
 * document appears only under Development.
 */
using System.Net;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace WashroomStategy.Tests
{
    public class WashroomTests
    {
        /// <summary>
        /// Each call builds a separate in-memory host, which the caller disposes through using.
        /// </summary>
        private static WebApplicationFactory<Program> Host(string environment) =>
            new WebApplicationFactory<Program>().WithWebHostBuilder(b => b.UseEnvironment(environment));

        [Fact]
        public async Task GetListsWhereEachPersonGoes()
        {
            using var factory = Host("Production");
            var list = await factory.CreateClient().GetFromJsonAsync<string[]>("/api/Washroom/Get");
            // Array equality compares element by element, so both the order and the exact wording
            // must match.
            Assert.Equal(new[]
            {
                "Male Child's Mother go to Women's washroom",
                "Male student go to Third washroom",
                "Male student go to Men's washroom",
                "Female student go to Women's washroom",
            }, list);
        }

        [Fact]
        public async Task SwaggerIsServedOnlyInDevelopment()
        {
            using var development = Host("Development");
            var document = await development.CreateClient().GetStringAsync("/swagger/v1/swagger.json");
            Assert.Contains("/api/Washroom/Get", document);

            using var production = Host("Production");
            var response = await production.CreateClient().GetAsync("/swagger/v1/swagger.json");
            // A 404 here shows the Swagger route is absent in Production.
            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        }
    }
}
