using System.Linq;
using Xunit;

namespace csharpMyThing.Tests
{
    /// <summary>
    /// One test for each job of the game (shared/JOBS.md), each driving the real program in a terminal.
    /// </summary>
    public class GameTests
    {
        /// <summary>
        /// Types one guess a round, checks the round numbers and returns what each round showed.
        /// </summary>
        static string[] Play(Game game, params string[] guesses)
        {
            string[] rounds = new string[guesses.Length];
            for (int round = 0; round < guesses.Length; round++)
            {
                game.WaitFor($"{round + 1}. próbálkozás");
                game.WaitFor("Kérlek add meg a tipped: ");
                game.Type(guesses[round] + "\n");
                rounds[round] = game.WaitFor("által választott szám pedig");
                game.Type(" ");
            }
            return rounds;
        }

        static int Hits(string[] rounds) => rounds.Count(round => round.Contains("Gratulálok"));

        static Game LogIn(string name)
        {
            Game game = new Game(name);
            game.WaitFor("Kérlek add meg a rendszergazdai jelszót: ");
            game.Type("adminjelszo123\n");
            Assert.Contains("Parancssor (cmd)", game.WaitFor("Szint: "));
            return game;
        }

        [Fact]
        public void StartOpensThePlayerMenuAndXEnds()
        {
            using Game game = new Game("Jani");
            string menu = game.WaitFor("Szint: ");
            Assert.Contains("| 0 Ft |", menu);
            Assert.Contains("Üdvözöllek, Jani!", menu);
            game.Type("x\n");
            Assert.True(game.Ends());
        }

        [Theory]
        [InlineData("1", 3, 50, 3)]
        [InlineData("2", 4, 150, 5)]
        [InlineData("3", 5, 500, 8)]
        [InlineData("4", 10, 3000, 100)]
        public void LevelPlaysItsRoundsAndPaysThePrizeForEachHit(string choice, int count, int prize, int top)
        {
            using Game game = new Game("Jani");
            game.WaitFor("Szint: ");
            game.Type(choice + "\n");
            string[] rounds = Play(game, Enumerable.Repeat("1", count).Prepend("-1").Prepend((top + 1).ToString()).Take(count).ToArray());
            string warning = $"A tipped 0 és {top} között lehet";
            Assert.Contains(warning, rounds[0]);
            Assert.Contains(warning, rounds[1]);
            Assert.DoesNotContain(warning, rounds[2]);
            int money = prize * Hits(rounds);
            if (money > 4300)
            {
                game.WaitFor("Igen/Nem --> ");
                game.Type("Nem\n");
            }
            string menu = game.WaitFor("Szint: ");
            Assert.DoesNotContain("próbálkozás", menu);
            Assert.Contains($"| {money} Ft |", menu);
            game.Type("x\n");
            Assert.True(game.Ends());
        }

        [Fact]
        public void InformationShowsTheRulesAndAKeyGoesBack()
        {
            using Game game = new Game("Jani");
            game.WaitFor("Szint: ");
            game.Type("5\n");
            string info = game.WaitFor("--> version, help, user");
            Assert.Contains("Admin parancsok:\r\n--> givemoney, version, help, user", info);
            Assert.Contains("User parancsok: ", info);
            game.Type(" ");
            Assert.Contains("Üdvözöllek, Jani!", game.WaitFor("Szint: "));
            game.Type("x\n");
            Assert.True(game.Ends());
        }

        [Fact]
        public void PlayerCommandWindowRunsVersionAndHelpAndLeavesOnOtherCommands()
        {
            using Game game = new Game("Jani");
            game.WaitFor("Szint: ");
            game.Type("cmd\n");
            game.WaitFor("Jani-->");
            game.Type("version\n");
            game.WaitFor(" Game version: 1.0 BETA <TEST>");
            game.Type(" ");
            game.WaitFor("Jani-->");
            game.Type("help\n");
            game.WaitFor("User parancsok: ");
            game.Type(" ");
            game.WaitFor("Szint: ");
            game.Type("cmd\n");
            game.WaitFor("Jani-->");
            game.Type("valami\n");
            game.WaitFor("Szint: ");
            game.Type("x\n");
            Assert.True(game.Ends());
        }

        [Fact]
        public void AdminLoginRefusesAWrongPasswordAndAsksForTheNameAgain()
        {
            using Game game = new Game("Szabó Mária");
            game.WaitFor("Kérlek add meg a rendszergazdai jelszót: ");
            game.Type("rossz\n");
            game.WaitFor("Helytelen jelszó. Kérlek próbáld meg újra...");
            game.Type("\n");
            game.WaitFor("Kérlek add meg a neved: ");
            game.Type("admin\n");
            game.WaitFor("Kérlek add meg a rendszergazdai jelszót: ");
            game.Type("adminjelszo123\n");
            Assert.Contains("Parancssor (cmd)", game.WaitFor("Szint: "));
            game.Type("x\n ");
            Assert.True(game.Ends());
        }

        [Fact]
        public void AdminMenuShowsTheInformationAndXEnds()
        {
            using Game game = LogIn("admin");
            game.Type("5\n");
            game.WaitFor("Admin parancsok:");
            game.Type(" ");
            Assert.Contains("Parancssor (cmd)", game.WaitFor("Szint: "));
            game.Type("x\n");
            Assert.True(game.Ends());
        }

        [Fact]
        public void AdminCommandWindowGivesMoneyAndRefusesUnknownCommands()
        {
            using Game game = LogIn("admin");
            game.Type("cmd\n");
            game.WaitFor("Szép napot admin úr!");
            game.Type(" ");
            game.WaitFor("admin parancsa --> ");
            game.Type("rossz\n");
            game.WaitFor("Helytelen parancs!");
            game.Type("  ");
            game.WaitFor("admin parancsa --> ");
            game.Type("version\n");
            game.WaitFor(" Game version: 1.0 BETA <TEST>");
            game.Type("  ");
            game.WaitFor("admin parancsa --> ");
            game.Type("givemoney\n");
            game.WaitFor("Kérlek add meg az összeget: ");
            game.Type("1000\n   ");
            Assert.Contains("| 1000 Ft |", game.WaitFor("Szint: "));
            game.Type("cmd\n ");
            game.WaitFor("admin parancsa --> ");
            game.Type("help\n");
            game.WaitFor("Admin parancsok:");
            game.Type("  ");
            Assert.Contains("Parancssor (cmd)", game.WaitFor("Szint: "));
            game.Type("x\n");
            Assert.True(game.Ends());
        }

        [Fact]
        public void BetaTesterPasswordAddsTheBonusAndAWrongOneDoesNot()
        {
            using (Game game = new Game("Beta Tester"))
            {
                game.WaitFor("Kérném a Tester jelszavad: ");
                game.Type("beTaTesTer\n");
                game.WaitFor("Az egyenleged mostantól ennyi: 5000");
                game.Type(" ");
                game.WaitFor("Igen/Nem --> ");
                game.Type("Nem\n");
                Assert.Contains("| 5000 Ft |", game.WaitFor("Szint: "));
                game.Type("x\n");
                Assert.True(game.Ends());
            }
            using (Game game = new Game("Beta Tester"))
            {
                game.WaitFor("Kérném a Tester jelszavad: ");
                game.Type("rossz\n");
                game.WaitFor("Helytelen a jelszó");
                game.Type(" ");
                Assert.Contains("| 0 Ft |", game.WaitFor("Szint: "));
                game.Type("x\n");
                Assert.True(game.Ends());
            }
        }

        [Fact]
        public void LevelTwoOfferTakesTheFeeOnIgenAndAsksAgainOnOtherAnswers()
        {
            using Game game = new Game("Beta Tester");
            game.WaitFor("Kérném a Tester jelszavad: ");
            game.Type("beTaTesTer\n");
            game.WaitFor("Az egyenleged mostantól ennyi: 5000");
            game.Type(" ");
            game.WaitFor("Igen/Nem --> ");
            game.Type("igen\n");
            game.WaitFor("Igen/Nem --> ");
            game.Type("Igen\n");
            Assert.Contains("| 700 Ft |", game.WaitFor("Üdv, Beta Tester!"));
            game.Type(" ");
            Assert.Contains("| 700 Ft |", game.WaitFor("Szint: "));
            game.Type("x\n");
            game.WaitFor("Szint: ");
            game.Type("x\n");
            Assert.True(game.Ends());
        }
    }
}
