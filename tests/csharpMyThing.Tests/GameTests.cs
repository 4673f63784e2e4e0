/*
 * Tests that each start the built game through Game, wait for its prompts and type answers, then
 * check the text the screen showed. Every WaitFor looks only after the end of the previous match,
 * so the waits in a test must follow the order in which the game prints. Play, Hits, LogIn,
 * AdminAccount and Tester hold steps that several tests repeat. Most tests end by typing "x" at
 * the menu and checking that the process exits.
 */
using System.Linq;
using Xunit;

namespace csharpMyThing.Tests
{
    /// <summary>
    /// One test for each thing the game offers, each driving the real program in a terminal.
    /// </summary>
    public class GameTests
    {
        /// <summary>
        /// Types one guess a round, checks the round numbers and returns what each round showed.
        /// </summary>
        static string[] Play(Game game, params string[] guesses)
        {
            // One entry per guess, holding all the text that round showed.
            string[] rounds = new string[guesses.Length];
            for (int round = 0; round < guesses.Length; round++)
            {
                // The returned text runs from the previous wait up to the guess prompt, so it
                // holds this round's header, which the game numbers from 1.
                string shown = game.Answer("Kérlek add meg a tipped: ", guesses[round] + "\n");
                Assert.Contains($"{round + 1}. próbálkozás", shown);
                // After the guess, waits for the line that reveals the chosen number and presses a
                // key. Appending that text keeps the hit or miss message in the round, where Hits
                // looks for it.
                rounds[round] = shown + game.Answer("által választott szám pedig", " ");
            }
            return rounds;
        }

        /// <summary>
        /// Counts the rounds whose text contains "Gratulálok". For example, three rounds of which
        /// one has it give 1.
        /// </summary>
        static int Hits(string[] rounds) => rounds.Count(round => round.Contains("Gratulálok"));

        /// <summary>
        /// These tests pass names that make the game ask for the admin password.
        /// </summary>
        static Game LogIn(string name)
        {
            Game game = new Game(name);
            game.Answer("Kérlek add meg a rendszergazdai jelszót: ", "adminjelszo123\n");
            // The admin menu is told apart by "Parancssor (cmd)" in the text up to "Szint: ".
            Assert.Contains("Parancssor (cmd)", game.WaitFor("Szint: "));
            return game;
        }

        /// <summary>
        /// Opens the account screen from the admin menu, returns it, and goes on to the player menu.
        /// </summary>
        static string AdminAccount(Game game, string name)
        {
            // The space is typed ahead to get past the greeting that the admin command window
            // shows before its prompt. The game reads it from the redirected input when it gets
            // there.
            game.Type("cmd\n ");
            game.Answer($"{name} parancsa --> ", "user\n");
            string account = game.Answer("Nyomj egy gombot", " ");
            // After the account screen the game shows the menu with "Parancsablak (cmd)", the same
            // menu a non-admin player gets.
            Assert.Contains("Parancsablak (cmd)", game.WaitFor("Szint: "));
            return account;
        }

        /// <summary>
        /// The name "Beta Tester" makes the game ask for a tester password. Callers check what
        /// follows.
        /// </summary>
        static Game Tester(string password)
        {
            Game game = new Game("Beta Tester");
            game.Answer("Kérném a Tester jelszavad: ", password + "\n");
            return game;
        }

        [Fact]
        public void StartOpensThePlayerMenuAndXEnds()
        {
            using Game game = new Game("Jani");
            // The text up to "Szint: " is the whole first menu, with the balance and the greeting.
            string menu = game.Answer("Szint: ", "x\n");
            Assert.Contains("| 0 Ft |", menu);
            Assert.Contains("Üdvözöllek, Jani!", menu);
            Assert.True(game.Ends());
        }

        /// <summary>
        /// The columns are the menu choice, the rounds that level plays, the prize for each hit,
        /// and the highest allowed guess. For example, choice "2" plays 4 rounds paying 150 each,
        /// with guesses from 0 to 5.
        /// </summary>
        [Theory]
        [InlineData("1", 3, 50, 3)]
        [InlineData("2", 4, 150, 5)]
        [InlineData("3", 5, 500, 8)]
        [InlineData("4", 10, 3000, 100)]
        public void LevelPlaysItsRoundsAndPaysThePrizeForEachHit(string choice, int count, int prize, int top)
        {
            using Game game = new Game("Jani");
            game.Answer("Szint: ", choice + "\n");
            // Builds top+1 and -1, then ones, cut to count. With count 3 and top 3 this gives "4",
            // "-1", "1". Both out-of-range guesses still use up a round.
            string[] rounds = Play(game, Enumerable.Repeat("1", count).Prepend("-1").Prepend((top + 1).ToString()).Take(count).ToArray());
            string warning = $"A tipped 0 és {top} között lehet";
            Assert.Contains(warning, rounds[0]);
            Assert.Contains(warning, rounds[1]);
            Assert.DoesNotContain(warning, rounds[2]);
            // For example, 2 hits on level 2 give 2 × 150 = 300 Ft.
            int money = prize * Hits(rounds);
            // A balance above 4300 makes the game ask an Igen/Nem question before the menu, and
            // "Nem" declines it.
            if (money > 4300)
            {
                game.Answer("Igen/Nem --> ", "Nem\n");
            }
            string menu = game.Answer("Szint: ", "x\n");
            // No round header in the menu text shows that no extra round was played.
            Assert.DoesNotContain("próbálkozás", menu);
            Assert.Contains($"| {money} Ft |", menu);
            Assert.True(game.Ends());
        }

        [Fact]
        public void EasyLimitTakesTheFeeOnIgenAndNemGoesBackToTheMenu()
        {
            using Game game = new Game("Jani");
            // Plays three-guess games of level 1 until at least 5 hits add up, checking the
            // balance of 50 per hit before each game.
            int hits = 0;
            while (hits < 5)
            {
                Assert.Contains($"| {50 * hits} Ft |", game.Answer("Szint: ", "1\n"));
                hits += Hits(Play(game, "0", "1", "2"));
            }
            game.Answer("Szint: ", "1\n");
            game.WaitFor("A farmolás ebben a játékban nem engedélyezett.");
            game.Answer("Szeretnél 48 Ft-ért játszani? (igen) (nem) --> ", "igen\n");
            // The balance is read in the first round's text, so it shows the 48 Ft fee taken but
            // not this game's winnings.
            Assert.Contains($"| {50 * hits - 48} Ft |", Play(game, "0", "1", "2")[0]);
            game.Answer("Szint: ", "1\n");
            // Both "nem" and "Nem" go back to the menu without starting a round, which the last
            // check confirms.
            game.Answer("Szeretnél 48 Ft-ért játszani? (igen) (nem) --> ", "nem\n");
            game.Answer("Szint: ", "1\n");
            game.Answer("Szeretnél 48 Ft-ért játszani? (igen) (nem) --> ", "Nem\n");
            Assert.DoesNotContain("próbálkozás", game.Answer("Szint: ", "x\n"));
            Assert.True(game.Ends());
        }

        [Fact]
        public void InformationShowsTheRulesAndAKeyGoesBack()
        {
            using Game game = new Game("Jani");
            game.Answer("Szint: ", "5\n");
            string info = game.Answer("--> version, help, user", " ");
            // Lines read through the terminal end in "\r\n".
            Assert.Contains("Admin parancsok:\r\n--> givemoney, version, help, user", info);
            Assert.Contains("User parancsok: ", info);
            Assert.Contains("Üdvözöllek, Jani!", game.Answer("Szint: ", "x\n"));
            Assert.True(game.Ends());
        }

        [Fact]
        public void PlayerCommandWindowRunsVersionAndHelpAndLeavesOnOtherCommands()
        {
            using Game game = new Game("Jani");
            game.Answer("Szint: ", "cmd\n");
            game.Answer("Jani-->", "version\n");
            // After "version" the window asks for a command again, while after "help" a key leads
            // back to the menu.
            game.Answer(" Game version: 1.0 BETA <TEST>", " ");
            game.Answer("Jani-->", "help\n");
            game.Answer("User parancsok: ", " ");
            game.Answer("Szint: ", "cmd\n");
            // An unknown command leaves the window straight for the menu.
            game.Answer("Jani-->", "valami\n");
            game.Answer("Szint: ", "x\n");
            Assert.True(game.Ends());
        }

        [Fact]
        public void AccountScreenShowsAdminOnEveryVisitAndUserForAPlayer()
        {
            using (Game game = LogIn("Kovács Péter"))
            {
                string account = AdminAccount(game, "Kovács Péter");
                Assert.Contains("Felhasználói fiókod neve: Kovács Péter", account);
                Assert.Contains("Felhasználói fiókod típusa: admin", account);
                Assert.Contains("Parancsok amiket használhatsz: version, help, user", account);
                // A second visit through the menu's "cmd" gives the "name-->" prompt, yet the
                // account type stays admin.
                game.Type("cmd\n");
                game.Answer("Kovács Péter-->", "user\n");
                Assert.Contains("Felhasználói fiókod típusa: admin", game.Answer("Nyomj egy gombot", " "));
                game.Answer("Szint: ", "x\n ");
                Assert.True(game.Ends());
            }
            using (Game game = new Game("Jani"))
            {
                game.Answer("Szint: ", "cmd\n");
                game.Answer("Jani-->", "user\n");
                Assert.Contains("Felhasználói fiókod típusa: user", game.Answer("Nyomj egy gombot", " "));
                game.Answer("Szint: ", "x\n");
                Assert.True(game.Ends());
            }
        }

        [Fact]
        public void AdminLoginRefusesAWrongPasswordAndAsksForTheNameAgain()
        {
            using Game game = new Game("Szabó Mária");
            // A wrong password needs Enter, then the name is asked again, and "admin" leads back
            // to the password prompt.
            game.Answer("Kérlek add meg a rendszergazdai jelszót: ", "rossz\n");
            game.Answer("Helytelen jelszó. Kérlek próbáld meg újra...", "\n");
            game.Answer("Kérlek add meg a neved: ", "admin\n");
            game.Answer("Kérlek add meg a rendszergazdai jelszót: ", "adminjelszo123\n");
            Assert.Contains("Parancssor (cmd)", game.Answer("Szint: ", "x\n "));
            Assert.True(game.Ends());
        }

        [Fact]
        public void AdminMenuPlaysALevelShowsTheInformationAndXEnds()
        {
            using Game game = LogIn("admin");
            game.Type("1\n");
            // A non-numeric first guess brings the range warning and counts as a miss.
            string[] rounds = Play(game, "a", "1", "2");
            Assert.Contains("A tipped 0 és 3 között lehet", rounds[0]);
            Assert.Contains("Sajnálom nem talált", rounds[0]);
            Assert.Contains("Parancssor (cmd)", game.Answer("Szint: ", "5\n"));
            game.Answer("Admin parancsok:", " ");
            Assert.Contains("Parancssor (cmd)", game.Answer("Szint: ", "x\n"));
            Assert.True(game.Ends());
        }

        [Fact]
        public void AdminCommandWindowGivesMoneyAndRefusesUnknownCommands()
        {
            using Game game = LogIn("admin");
            game.Type("cmd\n");
            game.Answer("Szép napot admin úr!", " ");
            game.Answer("admin parancsa --> ", "rossz\n");
            game.Answer("Helytelen parancs!", "  ");
            game.Answer("admin parancsa --> ", "version\n");
            game.Answer(" Game version: 1.0 BETA <TEST>", "  ");
            game.Answer("admin parancsa --> ", "givemoney\n");
            // The spaces after the amount get past the screens that follow it, back to the menu.
            game.Answer("Kérlek add meg az összeget: ", "1000\n   ");
            Assert.Contains("| 1000 Ft |", game.Answer("Szint: ", "cmd\n "));
            game.Answer("admin parancsa --> ", "givemoney\n");
            // A non-numeric amount leaves the balance at 1000.
            game.Answer("Kérlek add meg az összeget: ", "sok\n ");
            Assert.Contains("| 1000 Ft |", game.Answer("Szint: ", "cmd\n "));
            game.Answer("admin parancsa --> ", "help\n");
            game.Answer("Admin parancsok:", "  ");
            Assert.Contains("Parancssor (cmd)", game.Answer("Szint: ", "x\n"));
            Assert.True(game.Ends());
        }

        [Fact]
        public void BetaTesterPasswordAddsTheBonusAndAWrongOneDoesNot()
        {
            using (Game game = Tester("beTaTesTer"))
            {
                // The password is typed in mixed case. Once accepted, the balance becomes 5000 and
                // the game asks an Igen/Nem question.
                game.Answer("Az egyenleged mostantól ennyi: 5000", " ");
                game.Answer("Igen/Nem --> ", "Nem\n");
                Assert.Contains("| 5000 Ft |", game.Answer("Szint: ", "x\n"));
                Assert.True(game.Ends());
            }
            using (Game game = Tester("rossz"))
            {
                game.Answer("Helytelen a jelszó", " ");
                Assert.Contains("| 0 Ft |", game.Answer("Szint: ", "x\n"));
                Assert.True(game.Ends());
            }
        }

        [Fact]
        public void LevelTwoOfferTakesTheFeeOnIgenAndAsksAgainOnOtherAnswers()
        {
            using Game game = Tester("beTaTesTer");
            game.Answer("Az egyenleged mostantól ennyi: 5000", " ");
            // Lowercase "igen" only makes the game ask again. "Igen" takes the fee, so 5000 drops
            // to 700, a fee of 4300.
            game.Answer("Igen/Nem --> ", "igen\n");
            game.Answer("Igen/Nem --> ", "Igen\n");
            Assert.Contains("| 700 Ft |", game.Answer("Üdv, Beta Tester!", " "));
            Assert.Contains("| 700 Ft |", game.Answer("Szint: ", "x\n"));
            Assert.True(game.Ends());
        }

        [Fact]
        public void HiddenAdminChoiceOpensTheAdminMenuOnlyForAnAdminWhoLoggedIn()
        {
            using (Game game = new Game("Jani"))
            {
                // For a player who did not log in as admin, "admin" fails with a retry-or-back
                // question, and "r" returns to the player menu.
                game.Answer("Szint: ", "admin\n");
                game.Answer("Helytelen jelszó. Kérlek próbáld meg újra vagy lépj vissza (r) (x)...", "r\n ");
                Assert.Contains("Parancsablak (cmd)", game.Answer("Szint: ", "x\n"));
                Assert.True(game.Ends());
            }
            using (Game game = LogIn("Nagy Anna"))
            {
                AdminAccount(game, "Nagy Anna");
                // A logged-in admin on the player menu gets back to the admin menu without being
                // asked for a password.
                game.Type("admin\n");
                Assert.Contains("Parancssor (cmd)", game.Answer("Szint: ", "x\n "));
                Assert.True(game.Ends());
            }
        }
    }
}
