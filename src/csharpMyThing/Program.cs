/*
 * Runs a Hungarian console number-guessing game. A name prompt sends each player to an admin
 * password check, a tester bonus or the player menu. Each menu choice starts a level that plays a
 * fixed number of rounds against Random and adds that level's prize to money on every hit. All
 * state lives in static fields of Program, so the balance, the entered name, the usertype flag and
 * the typed login key last across screens for the whole run. Screens mostly move on by calling the
 * next method rather than returning; for example, a level ends in backtomenu, which calls Menu
 * again for players. Menu offers a paid move to a second level once money passes 4300.
 */
using System;

namespace csharpMyThing
{
    /// <summary>
    /// Holds a name, a usertype string and money3 as a string. The constructor sets all three, and
    /// each stays writable through its property.
    /// </summary>
    class Person
    {
        public Person(string name, string usertype, string money3)
        {
            this.name = name;
            this.usertype = usertype;
            this.money3 = money3;
        }

        public string name { get; set; }
        public string usertype { get; set; }
        public string money3 { get; set; }
    }

    /// <summary>
    /// Every member is static, so one game state exists per process and all methods read and write
    /// the same fields.
    /// </summary>
    class Program
    {
        /// <summary>
        /// The name typed at start. It picks the login route and is printed in greetings, command
        /// prompts and guess reports.
        /// </summary>
        static string namenome;
        /// <summary>
        /// Each round sets this to a per-level value: 4 in Easy, 5 in Medium, 6 in Hard and 11 in
        /// Imp.
        /// </summary>
        static int flag = 0;
        /// <summary>
        /// Grows by one on every hit in any level, so it totals the wins of the run.
        /// </summary>
        static int listener = 0;
        /// <summary>
        /// The balance in Ft, starting at 0. Prizes and the 5000 tester bonus add to it, givemoney
        /// adds any int, and the Easy fee and the 4300 level-two payment subtract from it.
        /// </summary>
        static int money = 0;
        /// <summary>
        /// Its only use is in the output initializer below.
        /// </summary>
        static string money2;
        /// <summary>
        /// Prize added for each hit in Easy.
        /// </summary>
        static int EasyMoney = 50;
        /// <summary>
        /// Fee taken for a paid Easy session once efl has reached 5.
        /// </summary>
        static int EasyMoney2 = 48;
        /// <summary>
        /// The medium, hard and impossible prizes are 150, 500 and 3000. The second value of each
        /// pair is never read.
        /// </summary>
        static int MediumMoney = 150;
        static int MediumMoney2 = 120;
        static int HardMoney = 500;
        static int HardMoney2 = 200;
        static int ImpMoney = 3000;
        static int ImpMoney2 = 100;
        /// <summary>
        /// Last menu choice, shared by Menu and adminpanel, whose loops both stop on "x". Because
        /// it is one field, an "x" typed in a nested menu also ends the outer loop when control
        /// comes back to it.
        /// </summary>
        static string lvl;
        /// <summary>
        /// The last line typed at the admin command panel.
        /// </summary>
        static string commands;
        /// <summary>
        /// Stays null until adminpanellogin or adminel sets it. backtomenu treats null here as a
        /// player.
        /// </summary>
        static string adminpassword;
        /// <summary>
        /// Holds the line typed after a wrong password.
        /// </summary>
        static string admin;
        /// <summary>
        /// The password typed in adminpanellogin, which is the only place it is set. It keeps that
        /// value, so adminel and backtomenu check it again later without a new prompt.
        /// </summary>
        static string key;
        /// <summary>
        /// Counts Easy wins and only grows. From 5 on, Easy asks for the fee before playing.
        /// </summary>
        static int efl = 0;
        static int hfl = 0;
        static int ifl = 0;
        /// <summary>
        /// Starts null. Three name routes set it to "igen" and the default route sets it to "nem";
        /// the other routes leave it as it is.
        /// </summary>
        static string usertype;
        /// <summary>
        /// Built once when the type initializes. Later changes to namenome, usertype or money2 do
        /// not change this array.
        /// </summary>
        static string[] output = { namenome + ", " + usertype + ", " + money2 };
        /// <summary>
        /// The current user's desktop folder path, read once at type initialization.
        /// </summary>
        static string FilePath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        static string[] usercommands = { "version, help, user" };


        /// <summary>
        /// Control stays in start and the methods it calls; the program ends when that chain
        /// returns.
        /// </summary>
        static void Main(string[] args)
        {

            start();

        }

        /// <summary>
        /// Reads a name and switches on the exact, case-sensitive text. Three entries set usertype
        /// to "igen" before the password check. Two go to the check without setting it, one goes to
        /// the tester bonus, and anything else becomes a plain player.
        /// </summary>
        static void start()
        {

            Console.Clear();
            Console.Title = "Mr. Lucky - Kitalálod a számot? <BETA>";
            // start runs again after a failed login, and money is not reset, so a restart shows
            // the balance carried over.
            Console.WriteLine("| {0} Ft |", money);
            Console.WriteLine("----------");
            Console.WriteLine("Üdvözöllek!");
            Console.WriteLine("-----------");
            Console.Write("Kérlek add meg a neved: ");
            // At end of input ReadLine gives null, which matches no case and takes the default
            // route.
            namenome = Convert.ToString(Console.ReadLine());

            switch (namenome)
            {

                case "Kovács Péter":

                    usertype = "igen";
                    adminpanellogin();
                    break;

                case "Nagy Anna":

                    usertype = "igen";
                    adminpanellogin();
                    break;

                case "Tóth László":

                    usertype = "igen";
                    adminpanellogin();
                    break;

                case "Szabó Mária":

                    // This route and the next leave usertype unchanged, so it is still null on a
                    // first pass.
                    adminpanellogin();
                    break;

                case "admin":

                    adminpanellogin();
                    break;

                case "Beta Tester":

                    BETAtesters();

                    break;
                default:

                    // Any other name, an empty one too, is a player: user() will show "user" for
                    // "nem".
                    usertype = "nem";
                    Menu();

                    break;
            }
        }
        /// <summary>
        /// The same level loop as Menu, but cmd opens the admin command panel, and it has neither
        /// the level-two offer nor the hidden admin entry. Levels started here end in backtomenu,
        /// which returns because key matches, so this loop redraws after each level.
        /// </summary>
        static void adminpanel()
        {
            //Menu egy módosított kiadása...
            do
            {

                Console.Clear();
                Console.Title = "Mr. Lucky - Kitalálod a számot? <BETA Menu> ADMIN";
                Console.WriteLine("| {0} Ft |", money);
                Console.WriteLine("----------");
                Console.WriteLine("Üdvözöllek, {0}!", namenome);
                Console.WriteLine("-----------");
                Console.WriteLine("Kérlek válassz nehézségi fokozatot!");
                Console.WriteLine("-----------------------------------");
                Console.WriteLine("Könnyű (1)");
                Console.WriteLine("----------");
                Console.WriteLine("Közepes (2)");
                Console.WriteLine("-----------");
                Console.WriteLine("Nehéz (3)");
                Console.WriteLine("---------");
                Console.WriteLine("Esélytelen (4)");
                Console.WriteLine("--------------");
                Console.WriteLine("Információk (5)");
                Console.WriteLine("---------------");
                Console.WriteLine("Parancssor (cmd)");
                Console.WriteLine("----------------");
                Console.WriteLine("Kilépés (x)");
                Console.WriteLine("-----------");
                Console.Write("Szint: ");
                lvl = Convert.ToString(Console.ReadLine());

                // Unknown input, empty too, matches no case and just redraws the menu.
                switch (lvl)
                {

                    case "1":
                        Easy();
                        break;

                    case "2":
                        Medium();
                        break;

                    case "3":
                        Hard();
                        break;

                    case "4":
                        Imp();
                        break;


                    case "5":

                        Help();

                        break;



                    case "cmd":

                        cmdpanela();

                        break;
                }
            } while (lvl != "x");
        }
        /// <summary>
        /// A correct tester password adds 5000 to money. Either way it waits for a key and enters
        /// Menu as a player, with usertype unchanged.
        /// </summary>
        static void BETAtesters()
        {

            Console.Clear();
            Console.Write("Kérném a Tester jelszavad: ");
            string betaPassword = Convert.ToString(Console.ReadLine());
            // The compare is exact and case-sensitive.
            if (betaPassword == "beTaTesTer")
            {
                // From a starting balance of 0 this leaves 5000, which is above 4300, so Menu
                // opens with the level-two offer.
                money += 5000;
                Console.Clear();
                Console.WriteLine("Az egyenleged mostantól ennyi: {0}", money);
                Console.ReadKey(true);
                Menu();
            }
            else
            {
                Console.Clear();
                Console.WriteLine("Helytelen a jelszó, kérlek próbálkozz meg később...");
                Console.ReadKey(true);
                Menu();
            }
        }
        /// <summary>
        /// The password is kept in key and checked against adminpassword, which is set just before
        /// the compare. Success opens the admin menu; failure waits for one line and restarts the
        /// name prompt.
        /// </summary>
        static void adminpanellogin()
        {

            // This assignment makes adminpassword non-null, and from then on backtomenu depends
            // only on whether key matches it.
            adminpassword = "adminjelszo123";

            Console.Clear();
            Console.Title = "Administrator - Verify admin <BETA>";
            Console.Write("Kérlek add meg a rendszergazdai jelszót: ");
            key = Convert.ToString(Console.ReadLine());
            if (key != adminpassword)
            {
                Console.WriteLine("Helytelen jelszó. Kérlek próbáld meg újra...");
                // The line read here only pauses. start then runs the name prompt again, and the
                // ReadKey after it runs only when that nested start chain returns.
                admin = Convert.ToString(Console.ReadLine());
                start();

                Console.ReadKey(true);
            }
            else
            {
                adminpanel();
            }
        }
        /// <summary>
        /// Shows a greeting, waits for a key and reads one command. version and unknown commands
        /// show the panel again by calling cmdpanela; givemoney and help fall to the final key wait
        /// and return to the calling menu; user goes on into Menu.
        /// </summary>
        static void cmdpanela()
        {
            Console.Clear();
            Console.Title = "Administrator - %username% <BETA>";
            Console.WriteLine("Szép napot {0} úr!", namenome);
            Console.WriteLine("Ez a parancsablak magának lett speciálisan kialakítva");
            Console.WriteLine("Ha beírja a 'help' parancsot, akkor megtudhatja, milyen plussz dolgot tud csinálni és jelenleg milyen parancsok érhetőek el.");
            Console.WriteLine("Nyomjon le egy billentyűt a konzol törléséhez...");
            Console.ReadKey(true);
            Console.Clear();

            Console.Write("{0} parancsa --> ", namenome);
            commands = Convert.ToString(Console.ReadLine());

            switch (commands)
            {

                case "givemoney":
                    int givemoney;
                    Console.WriteLine("");
                    Console.Write("Kérlek add meg az összeget: ");
                    // Text that is not a whole number in the int range adds 0. A negative amount
                    // lowers the balance.
                    int.TryParse(Console.ReadLine(), out givemoney);
                    // A balance of 100 and an input of 250 leave 350.
                    money += givemoney;
                    break;

                case "version":

                    Console.WriteLine(" Game version: 1.0 BETA <TEST>");

                    Console.ReadKey(true);
                    // Calling the panel again repeats the greeting and its key wait before the
                    // next command.
                    cmdpanela();
                    break;

                case "user":

                    user();

                    break;

                case "help":

                    Help();
                    break;

                default:

                    Console.Write("Helytelen parancs! Nyomj egy gombot a folytatáshoz");
                    Console.ReadKey(true);
                    cmdpanela();
                    break;


            }

            // Reached after each case once its calls return, including each nested cmdpanela.
            // Every recursion level therefore waits for one more key on the way out.
            Console.ReadKey(true);
        }
        /// <summary>
        /// Player command panel. version opens it again, help returns to the menu loop, user goes
        /// into Menu, and any other text matches no case and returns straight to the menu loop.
        /// </summary>
        static void cmdpanelu()
        {
            Console.Clear();
            Console.Title = "User - Command panel <BETA>";
            Console.WriteLine("Üdvözöllek {0}, kezd el gépelni a parancsot.", namenome);
            Console.WriteLine("");
            Console.Write("{0}-->", namenome);
            string command = Convert.ToString(Console.ReadLine());

            switch (command)
            {
                case "version":

                    Console.WriteLine(" Game version: 1.0 BETA <TEST>");

                    Console.ReadKey(true);
                    cmdpanelu();
                    break;

                case "help":

                    Help();
                    break;

                case "user":

                    user();

                    break;
            }
        }

        /// <summary>
        /// Shows the account type from the usertype flag: "igen" means admin and anything else
        /// means user.
        /// </summary>
        static void user()
        {
            Console.Clear();
            Console.WriteLine("Felhasználói fiókod neve: {0}", namenome);
            Console.WriteLine("");
            Console.WriteLine("Felhasználói fiókod típusa: {0}", usertype == "igen" ? "admin" : "user");
            Console.WriteLine("");
            // The array is passed as the format arguments themselves, so {0} is its one item, the
            // comma-joined command list.
            Console.WriteLine("Parancsok amiket használhatsz: {0}", usercommands);

            Console.WriteLine("Nyomj egy gombot a főmenübe való visszatéréshez...");
            Console.ReadKey(true);
            // This calls Menu instead of returning, so reaching it from the admin panels leaves
            // the admin in the player menu.
            Menu();
        }
        /// <summary>
        /// Above 4300 it first offers level two: "Igen" pays in secondlvl and "Nem" skips the
        /// offer. It then runs the level loop until lvl is "x". At exactly 4300 no offer is made;
        /// 4301 triggers it.
        /// </summary>
        static void Menu()
        {

            if (money > 4300)
            {

                Console.Clear();
                Console.WriteLine("Az egyenleged meghaladja a 4300 Ft-ot. Szeretnél a következő szintre lépni és kifizetni a díját? ");
                Console.WriteLine("");
                Console.Write("Igen/Nem --> ");
                // The answers are case-sensitive, so "igen" in lower case counts as a wrong answer
                // and is asked again.
                string lvlparancs = Convert.ToString(Console.ReadLine());

                switch (lvlparancs)
                {
                    case "Igen":
                        // After secondlvl returns, the break leads into the level loop below with
                        // the reduced balance.
                        secondlvl();
                        break;

                    case "Nem":



                        break;
                    default:

                        // A wrong answer asks again by calling Menu from within Menu; this call
                        // returns when the nested one ends.
                        Menu();

                        return;
                }



            }





            do
            {
                Console.Clear();
                Console.Title = "Mr. Lucky - Kitalálod a számot? <BETA Menu>";
                Console.WriteLine("| {0} Ft |", money);
                Console.WriteLine("----------");
                Console.WriteLine("Üdvözöllek, {0}!", namenome);
                Console.WriteLine("-----------");
                Console.WriteLine("Kérlek válassz nehézségi fokozatot!");
                Console.WriteLine("-----------------------------------");
                Console.WriteLine("Könnyű (1)");
                Console.WriteLine("----------");
                Console.WriteLine("Közepes (2)");
                Console.WriteLine("-----------");
                Console.WriteLine("Nehéz (3)");
                Console.WriteLine("---------");
                Console.WriteLine("Esélytelen (4)");
                Console.WriteLine("--------------");
                Console.WriteLine("Információk (5)");
                Console.WriteLine("---------------");
                Console.WriteLine("Parancsablak (cmd)");
                Console.WriteLine("------------------");
                Console.WriteLine("Kilépés (x)");
                Console.WriteLine("-----------");
                Console.Write("Szint: ");
                lvl = Convert.ToString(Console.ReadLine());

                switch (lvl)
                {

                    case "1":
                        Easy();
                        break;

                    case "2":
                        Medium();
                        break;

                    case "3":
                        Hard();
                        break;

                    case "4":
                        Imp();
                        break;


                    case "5":

                        Help();

                        break;


                    case "cmd":

                        cmdpanelu();

                        break;

                    // This choice is not listed on screen. It goes to adminel, which checks the
                    // stored key instead of asking for a password.
                    case "admin":

                        adminel();

                        break;
                }

            } while (lvl != "x");
        }
        /// <summary>
        /// Compares key, the login password, with the admin password. Only a match opens the
        /// admin menu; otherwise one line and one key are read and control goes back to the menu
        /// loop.
        /// </summary>
        static void adminel()
        {

            adminpassword = "adminjelszo123";

            // A player who never went through adminpanellogin has key null, so the check fails
            // here.
            if (key != adminpassword)
            {
                Console.WriteLine("Helytelen jelszó. Kérlek próbáld meg újra vagy lépj vissza (r) (x)...");
                admin = Convert.ToString(Console.ReadLine());



                Console.ReadKey(true);
            }
            else
            {
                adminpanel();
            }
        }

        /// <summary>
        /// Three rounds of guessing a number in [0, 3]. Each win adds EasyMoney and counts toward
        /// efl. Once efl is at least 5, the player is warned and offered a paid round first.
        /// </summary>
        static void Easy()
        {
            if (efl >= 5)
            {
                Console.Clear();
                Console.WriteLine("A farmolás ebben a játékban nem engedélyezett. 5 nél több alkalommal nem próbálkozhatsz... <Ez még csak a kezdet. Több lesz engedélyezve>");
                // Sleep blocks for 6000 ms, then 1000 ms on a cleared screen, so the warning stays
                // up about six seconds before the fee offer.
                System.Threading.Thread.Sleep(6000);
                Console.Clear();
                System.Threading.Thread.Sleep(1000);
                Console.Write("Szeretnél {0} Ft-ért játszani? (igen) (nem) --> ", EasyMoney2);
                string döntés = Convert.ToString(Console.ReadLine());
                // Only "igen" charges the fee and plays. The balance is not checked, so 20 Ft
                // becomes -28 Ft. Any other answer goes back like "nem".
                switch (döntés)
                {
                    case "igen":

                        // Because efl only grows, every later Easy session also asks for this fee.
                        money -= EasyMoney2;

                        break;

                    case "nem":
                    default:

                        backtomenu();

                        // The return keeps the rounds below from running when backtomenu comes
                        // back, which it does after an admin login.
                        return;
                }

            }
            // At most three hits at 50 each, so a session can add up to 150.
            for (int esz = 0; esz < 3; esz++)
            {
                flag = 4;
                Console.Clear();
                Console.Title = "Könnyű - Kitalálod a számot? <BETA>";
                Console.WriteLine("| {0} Ft |", money);
                Console.WriteLine("----------");
                Console.WriteLine("{0}. próbálkozás", esz + 1);
                Random rnd = new Random();
                Console.WriteLine("----------------------------------------------------------------------");
                Console.WriteLine("0 és 3 között gondoltam egy számra. Találd ki!");
                Console.Write("Kérlek add meg a tipped: ");
                // Text that is not a whole number, an empty line too, counts as -1: it is warned
                // about below and never hits.
                int válasz = int.TryParse(Console.ReadLine(), out int tipp) ? tipp : -1;



                // An out-of-range guess is only warned about. The round still counts and cannot
                // hit, since eszam stays within 0 to 3.
                if (válasz > 3)
                {
                    Console.WriteLine("A tipped 0 és 3 között lehet");
                }
                if (válasz < 0)
                {
                    Console.WriteLine("A tipped 0 és 3 között lehet");
                }

                // The upper bound of Next is exclusive, so eszam is 0, 1, 2 or 3.
                int eszam = rnd.Next(0, 4);
                if (eszam != válasz)
                {
                    Console.WriteLine("Sajnálom nem talált... A gép által választott szám: {0}", eszam);
                    Console.WriteLine("---------------------- {0} által választott szám pedig: {1}", namenome, válasz);
                    Console.WriteLine("---------------------- Kérlek próbálkozz újra...");
                    Console.ReadKey(true);
                }
                else
                {
                    Console.WriteLine("Gratulálok, kitaláltad! A szám {0} volt. Ennyi pont lett hozzáadva az egyenlegedhez: {1}", eszam, EasyMoney);
                    money += EasyMoney;
                    Console.WriteLine("---------------------- {0} által választott szám pedig: {1}", namenome, válasz);
                    listener += 1;
                    // Only Easy counts toward efl, so wins in the other levels never trigger the
                    // fee.
                    efl += 1;
                    Console.ReadKey(true);
                }
            }
            backtomenu();
        }
        /// <summary>
        /// Ends a level. A player goes back by calling Menu again, which first offers level two;
        /// after an admin login this returns to the menu loop that called the level, so the admin
        /// menu stays.
        /// </summary>
        static void backtomenu()
        {
            // Before any login attempt adminpassword is null, and after a failed one key differs
            // from it; both cases take the player route.
            if (adminpassword == null || key != adminpassword)
            {
                Menu();
            }
        }
        /// <summary>
        /// Four rounds of guessing 0 to 5, with 150 per hit, so up to 600 per session. It has no
        /// win limit or fee.
        /// </summary>
        static void Medium()
        {
            for (int ksz = 0; ksz < 4; ksz++)
            {
                flag = 5;
                Console.Clear();
                Console.Title = "Közepes - Kitalálod a számot? <BETA>";
                Console.WriteLine("| {0} Ft |", money);
                Console.WriteLine("----------");
                Console.WriteLine("{0}. próbálkozás", ksz + 1);
                Random rnd = new Random();
                Console.WriteLine("----------------------------------------------------------------------");
                Console.WriteLine("0 és 5 között gondoltam egy számra. Találd ki!");
                Console.Write("Kérlek add meg a tipped: ");
                // As in Easy, text that is not a number counts as -1 and cannot hit.
                int válasz = int.TryParse(Console.ReadLine(), out int tipp) ? tipp : -1;

                // Out-of-range guesses still use up one of the four rounds.
                if (válasz > 5)
                {
                    Console.WriteLine("A tipped 0 és 5 között lehet");
                }
                if (válasz < 0)
                {
                    Console.WriteLine("A tipped 0 és 5 között lehet");
                }

                // Next(0, 6) gives 0 to 5, the announced range.
                int kszam = rnd.Next(0, 6);
                if (kszam != válasz)
                {
                    Console.WriteLine("Sajnálom nem talált... A gép által választott szám: {0}", kszam);
                    Console.WriteLine("---------------------- {0} által választott szám pedig: {1}", namenome, válasz);
                    Console.WriteLine("---------------------- Kérlek próbálkozz újra...");
                    Console.ReadKey(true);
                }
                else
                {
                    Console.WriteLine("Gratulálok, kitaláltad! A szám {0} volt. Ennyi pont lett hozzáadva az egyenlegedhez: {1}", kszam, MediumMoney);
                    money += MediumMoney;
                    Console.WriteLine("---------------------- {0} által választott szám pedig: {1}", namenome, válasz);
                    listener += 1;
                    Console.ReadKey(true);
                }
            }
            backtomenu();
        }
        /// <summary>
        /// Five rounds of guessing 0 to 8, with 500 per hit, so up to 2500 per session.
        /// </summary>
        static void Hard()
        {
            for (int hsz = 0; hsz < 5; hsz++)
            {
                flag = 6;
                Console.Clear();
                Console.Title = "Nehéz - Kitalálod a számot? <BETA>";
                Console.WriteLine("| {0} Ft |", money);
                Console.WriteLine("----------");
                Console.WriteLine("{0}. próbálkozás", hsz + 1);
                Random rnd = new Random();
                Console.WriteLine("----------------------------------------------------------------------");
                Console.WriteLine("0 és 8 között gondoltam egy számra. Találd ki!");
                Console.Write("Kérlek add meg a tipped: ");
                int válasz = int.TryParse(Console.ReadLine(), out int tipp) ? tipp : -1;

                // A guess above 8 or below 0 is warned about but still spends the round.
                if (válasz > 8)
                {
                    Console.WriteLine("A tipped 0 és 8 között lehet");
                }
                if (válasz < 0)
                {
                    Console.WriteLine("A tipped 0 és 8 között lehet");
                }

                // The result is 0 to 8, since the upper bound 9 is exclusive.
                int hszam = rnd.Next(0, 9);
                if (hszam != válasz)
                {
                    Console.WriteLine("Sajnálom nem talált... A gép által választott szám: {0}", hszam);
                    Console.WriteLine("---------------------- {0} által választott szám pedig: {1}", namenome, válasz);
                    Console.WriteLine("---------------------- Kérlek próbálkozz újra...");
                    Console.ReadKey(true);
                }
                else
                {
                    Console.WriteLine("Gratulálok, kitaláltad! A szám {0} volt. Ennyi pont lett hozzáadva az egyenlegedhez: {1}", hszam, HardMoney);
                    money += HardMoney;
                    Console.WriteLine("---------------------- {0} által választott szám pedig: {1}", namenome, válasz);
                    listener += 1;
                    Console.ReadKey(true);
                }
            }

            backtomenu();
        }
        /// <summary>
        /// Ten rounds of guessing 0 to 100, with 3000 per hit, so a session can add up to 30000.
        /// </summary>
        static void Imp()
        {
            for (int impsz = 0; impsz < 10; impsz++)
            {
                flag = 11;
                Console.Clear();
                Console.Title = "Esélytelen - Kitalálod a számot? <BETA>";
                Console.WriteLine("| {0} Ft |", money);
                Console.WriteLine("----------");
                Console.WriteLine("{0}. próbálkozás", impsz + 1);
                Random rnd = new Random();
                Console.WriteLine("----------------------------------------------------------------------");
                Console.WriteLine("0 és 100 között gondoltam egy számra. Találd ki!");
                Console.Write("Kérlek add meg a tipped: ");
                int válasz = int.TryParse(Console.ReadLine(), out int tipp) ? tipp : -1;

                // Values outside 0 to 100 only trigger the warning; the round goes on and cannot
                // hit.
                if (válasz > 100)
                {
                    Console.WriteLine("A tipped 0 és 100 között lehet");
                }
                if (válasz < 0)
                {
                    Console.WriteLine("A tipped 0 és 100 között lehet");
                }

                // The result is 0 to 100; the chance per round is 1 in 101.
                int impszam = rnd.Next(0, 101);
                if (impszam != válasz)
                {
                    Console.WriteLine("Sajnálom nem talált... A gép által választott szám: {0}", impszam);
                    Console.WriteLine("---------------------- {0} által választott szám pedig: {1}", namenome, válasz);
                    Console.WriteLine("---------------------- Kérlek próbálkozz újra...");
                    Console.ReadKey(true);
                }
                else
                {
                    Console.WriteLine("Gratulálok, kitaláltad! A szám {0} volt. Ennyi pont lett hozzáadva az egyenlegedhez: {1}", impszam, ImpMoney);
                    money += ImpMoney;
                    Console.WriteLine("---------------------- {0} által választott szám pedig: {1}", namenome, válasz);
                    listener += 1;
                    Console.ReadKey(true);
                }
            }
            backtomenu();
        }
        /// <summary>
        /// Prints the rules and the admin and player command lists, waits for a key and returns.
        /// From the command panels it returns through them to the menu loop.
        /// </summary>
        static void Help()
        {

            Console.Clear();
            Console.Title = "Információk - Kitalálod a számot? <BETA>";
            Console.WriteLine("Kedves {0}, a játéknak az a lényege, hogy a program generál szintenként változó számokat és neked ki kell azt találnod.", namenome);
            Console.WriteLine("");
            Console.WriteLine("Ez a játék mondható egy szerecsejátéknak, melyben másra nem támaszkodhatsz erre a játékban, mint a szerencsédre. ");
            Console.WriteLine("");
            Console.WriteLine("Direkt azért lettek Randomok csinálva, hogy ha a programot olvassa valaki, annak is legyen kihívás és a fejlesztőknek is!");
            Console.WriteLine("");
            Console.WriteLine("Az adminisztrátori szekció eléréséhez felhasználónév és jelszó is szükséges.");
            Console.WriteLine("");
            Console.WriteLine("Admin parancsok:");
            Console.WriteLine("--> givemoney, version, help, user");
            Console.WriteLine("");
            Console.WriteLine("User parancsok: ");
            Console.WriteLine("--> version, help, user");
            Console.WriteLine("");
            Console.WriteLine("Sokan írtátok, hogy legyen karakter");
            Console.WriteLine("A program fejlesztés alatt áll! Az esetleges hibákért előre is elnézésüket kéri a Minta Stúdió.");
            Console.ReadKey(true);


        }
        /// <summary>
        /// Only clears the screen.
        /// </summary>
        static void chname()
        {
            Console.Clear();


        }
        /// <summary>
        /// Menu calls this only when money is above 4300, so subtracting 4300 leaves at least 1;
        /// 5000 becomes 700. After a key it returns to Menu, which goes on to the level loop.
        /// </summary>
        static void secondlvl()
        {
            Console.Clear();
            Console.Title = "Mr. Lucky - Kitalálod a számot? Lvl: 2 <BETA Menu>";
            money -= 4300;
            Console.WriteLine("| {0} Ft |", money);
            Console.WriteLine("----------");
            Console.WriteLine("Üdv, {0}! ", namenome);
            Console.WriteLine("");
            Console.WriteLine("Ezen a szinten nagyobb esélyed van arra, hogy több pénzt szerezz");
            // Unlike the other pauses, this ReadKey has no true argument, so the pressed key is
            // echoed.
            Console.ReadKey();
        }


    }
}
