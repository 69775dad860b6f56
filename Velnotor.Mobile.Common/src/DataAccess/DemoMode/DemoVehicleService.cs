/*
 * Simulates the vehicle back end with one hard-coded diesel vehicle, warning-signal definitions,
 * signal readings, fuel data and measurements. The constructor flag fullCanSignalSet chooses
 * between a full and a reduced signal set; GetSignalDefinitions, GetSignalValues and
 * GetLatestMeasurementData each branch on it, and in either mode every returned reading id has a
 * matching definition. GetSignalDefinitions calls GetVehicles to learn the selected brand and
 * writes it into its message texts, so both follow the same user-agent choice. Most calls block
 * 200 ms before answering, and each call builds new objects.
 */
using System.Collections.Generic;
using System;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.DataAccess.Simulated;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;

namespace Velnotor.Mobile.Common.DataAccess.DemoMode
{
    public class DemoVehicleService : IVehicleService
    {
        /// <summary>
        /// Set once by the constructor; true serves 17 signal definitions, 17 readings and two
        /// measurements, false serves 7 definitions, 4 readings and no measurements.
        /// </summary>
        bool fullCanSignalSet;

        public DemoVehicleService(bool fullCanSignalSet){
            this.fullCanSignalSet = fullCanSignalSet;
        }

        /// <summary>
        /// Builds six candidate vehicles, keeps the one picked from ServerSettings.UserAgent, then
        /// stamps the shared demo fields onto it; session and retry are ignored and the list holds
        /// exactly one vehicle.
        /// </summary>
        public List<Vehicle> GetVehicles(Session session, bool retry = true)
        {
            int co2Emission = 110;
            int mileage = 12345;
            SimulateNetworkDelay();
            // All six are created on every call, so the fields set further down never carry over
            // into a later call's result.
            Vehicle audi = new Vehicle(){ Acceleration = 12, Brand = "Audi", FuelTankCapacity = 50, Model = "A3", TopSpeed = 203,Type = "1.6 TDI 81KW SEDAN"};
            Vehicle volkswagen = new Vehicle(){ Acceleration = 11, Brand = "Volkswagen", FuelTankCapacity = 75, Model = "CRAFTER", TopSpeed = 160,Type = "2.5 TDI 120KW"};
            Vehicle volvo = new Vehicle(){ Acceleration = 8, Brand = "Volvo", FuelTankCapacity = 52, Model = "V40", TopSpeed = 190,Type = "2.0 D4", IsPartOfFleet=true};
            Vehicle seat = new Vehicle(){ Acceleration = 11, Brand = "SEAT", FuelTankCapacity = 50, Model = "LEON", TopSpeed = 191,Type = "1.6 TDI ST"};
            Vehicle skoda = new Vehicle(){ Acceleration = 10, Brand = "ŠKODA", FuelTankCapacity = 66, Model = "SUPERB", TopSpeed = 210,Type = "2.0 TDI 110KW"};
            Vehicle passat = new Vehicle(){ Acceleration = 8.9M, Brand = "Volkswagen", FuelTankCapacity = 66, Model = "PASSAT", TopSpeed = 218,Type = "2.0 TDI 110KW VARIANT"};
            Vehicle vehicle;
            // The substring tests run in this order and the first match wins; a user agent
            // matching none of them gets the candidate built with IsPartOfFleet set, the only one
            // flagged that way.
            if (ServerSettings.UserAgent.Contains("mijnaudi"))
            {
                vehicle=audi;
            }
            else if (ServerSettings.UserAgent.Contains("mijnbwg"))
            {
                vehicle=volkswagen;
            }
            else if (ServerSettings.UserAgent.Contains("mijnseat"))
            {
                vehicle=seat;
            }
            else if (ServerSettings.UserAgent.Contains("mijnskoda"))
            {
                vehicle=skoda;
            }
            else if (ServerSettings.UserAgent.Contains("mijnvolkswagen"))
            {
                vehicle=passat;
            }
            else
            {
                vehicle=volvo;
            }
            // Applied after the choice, so every branch gets the same Apk date 90 days from today,
            // CO2 value 110, diesel fuel, plate, year, connected-car flags and mileage 12345.
            vehicle.Apk = DateTime.Today.AddDays(90);
            vehicle.Co2Emission = co2Emission;
            vehicle.FuelType = FuelType.Diesel;
            vehicle.LicensePlate = "01-DE-MO";
            vehicle.ManufacturedYear = 2016;
            vehicle.SuppressPositionInPrivateMode = true;
            vehicle.IsConnectedCar = true;
            vehicle.Mileage = mileage;


            return new List<Vehicle>()
            {
                vehicle
            };
        }

        public void UpdateVehicle(Velnotor.API.Mobile.ServiceModel.VehicleUpdateRequest vehicle, Session session, bool retry = true)
        {
            throw new NotImplementedException("This is not used in demo mode");
        }

        /// <summary>
        /// Starts from 17 definitions with ids 10 to 180 in steps of 10 except 160, trims them when
        /// fullCanSignalSet is false, then replaces the hard-coded manufacturer name in each
        /// message with the brand of the current demo vehicle; session, vehicleId and retry are
        /// ignored.
        /// </summary>
        public List<WarningSignalDefinition> GetSignalDefinitions(Session session, ulong vehicleId, bool retry = true)
        {
            SimulateNetworkDelay();
            // Each definition sets exactly one of WarningMsg and ErrorMsg, so the other stays
            // null; the loop below checks both for null for that reason. Names and titles come
            // from Words.
            List<WarningSignalDefinition> signalDefinitions = new List<WarningSignalDefinition>{
                new WarningSignalDefinition {Id = 10, Name = Words.WarningSignalName10, TitleOk = Words.WarningSignalTitleOk10, TitleNotOk = Words.WarningSignalTitleNotOk10, ErrorMsg="Er is een storing in de dynamo; de accu wordt niet meer opgeladen. Schakel alle niet-noodzakelijke stroomverbuikers uit, zoals radio of verwarming. Als ook het lampje van het koelsysteem gaat branden, moet u meteen stoppen en de motor afzetten. Er is dan kans op motorschade. Neem contact op met uw Volkswagen dealer."},
                new WarningSignalDefinition {Id = 20, Name = Words.WarningSignalName20, TitleOk = Words.WarningSignalTitleOk20, TitleNotOk = Words.WarningSignalTitleNotOk20, WarningMsg="Uw accu heeft een lage spanning. Schakel alle niet-noodzakelijke stroomverbruikers uit, zoals radio of verwarming. Neem contact op met uw Volkswagen dealer om uw accu te laten controleren."},
                new WarningSignalDefinition {Id = 30, Name = Words.WarningSignalName30, TitleOk = Words.WarningSignalTitleOk30, TitleNotOk = Words.WarningSignalTitleNotOk30, WarningMsg="Dit is het controlelampje voor het uitvallen van een lamp. Er is een lamp defect. Controleer de verlichting en vervang de defecte lamp. Wij raden u aan om hiervoor naar de Volkswagen dealer te gaan. Vervang de kapotte lamp zo snel mogelijk. De politie kan u een boete geven als uw auto een kapotte lamp heeft." },
                new WarningSignalDefinition {Id = 40, Name = Words.WarningSignalName40, TitleOk = Words.WarningSignalTitleOk40, TitleNotOk = Words.WarningSignalTitleNotOk40, WarningMsg="Knippert of brandt het lampje tijdens het rijden, dan is er een storing in een component van het uitlaatgassysteem. U kunt voorzichtig naar de dichtstbijzijnde Volkswagen dealer rijden." },
                new WarningSignalDefinition {Id = 50, Name = Words.WarningSignalName50, TitleOk = Words.WarningSignalTitleOk50, TitleNotOk = Words.WarningSignalTitleNotOk50, WarningMsg="Bij verminderde bandenspanning zijn de rijeigenschappen van de auto niet meer voldoende. Verlaag uw snelheid en controleer de spanning van alle banden zo snel mogelijk. Zo nodig bijvullen. Als het lampje knippert in uw dashboard is er een systeemstoring. Neem dan zo snel mogelijk contact op met uw Volkswagen dealer." },
                new WarningSignalDefinition {Id = 60, Name = Words.WarningSignalName60, TitleOk = Words.WarningSignalTitleOk60, TitleNotOk = Words.WarningSignalTitleNotOk60, WarningMsg="Stop de auto zo snel mogelijk en zet de motor direct af. Controleer het remvloeistofpeil. Een te laag remvloeistofpeil kan verminderde remwerking of uitvallen van de remmen veroorzaken. Neem contact op met uw Volkswagen dealer." },
                new WarningSignalDefinition {Id = 70, Name = Words.WarningSignalName70, TitleOk = Words.WarningSignalTitleOk70, TitleNotOk = Words.WarningSignalTitleNotOk70, WarningMsg="Laat de motor afkoelen en controleer het motorkoelvloeistofpeil. Bij een te laag peil motorkoelvloeistof bijvullen. Wanneer het peil op orde zou moeten zijn, is er een defect. Neem dan contact op met uw Volkswagen dealer."},
                new WarningSignalDefinition {Id = 80, Name = Words.WarningSignalName80, TitleOk = Words.WarningSignalTitleOk80, TitleNotOk = Words.WarningSignalTitleNotOk80, WarningMsg="Controleer het oliepeil als het controlelampje continu brandt en vul zo nodig met een kleine hoeveelheid olie bij. Wacht 5 minuten en controleer nogmaals het oliepeil. Als het lampje knippert, is er een storing ontstaan aan de motoroliepeilsensor. Controleer het oliepeil en laat de motor meteen door een Volkswagen dealer nakijken. U kunt hier zelf naartoe rijden. Als u de motorkap opent, gaat het controlelampje vanzelf uit, ook al heeft u geen olie bijgevuld."},
                new WarningSignalDefinition {Id = 90, Name = Words.WarningSignalName90, TitleOk = Words.WarningSignalTitleOk90, TitleNotOk = Words.WarningSignalTitleNotOk90, ErrorMsg="Stop de auto zo snel mogelijk en zet de motor direct af. Controleer daarna het niveau van de motorolie. Vul zo nodig olie bij. Als dit niet helpt of niet mogelijk is, roep dan de hulp in van uw Volkswagen dealer."},
                new WarningSignalDefinition {Id = 100, Name = Words.WarningSignalName100, TitleOk = Words.WarningSignalTitleOk100, TitleNotOk = Words.WarningSignalTitleNotOk100, WarningMsg="Als het roetfilter te vervuild is, gaat het controlelampje branden en wordt het noodprogramma van de motor ingeschakeld. Hierdoor heeft de auto minder motorvermogen. Neem contact op met uw Volkswagen dealer."},
                new WarningSignalDefinition {Id = 110, Name = Words.WarningSignalName110, TitleOk = Words.WarningSignalTitleOk110, TitleNotOk = Words.WarningSignalTitleNotOk110, ErrorMsg="Stop de auto zo snel mogelijk en zet de motor direct af. Controleer het niveau van de koelvloeistof en vul zo nodig bij. Als dit niet helpt of niet mogelijk is, roep dan de hulp van een Volkswagen dealer in. WAARSCHUWING: Het koelvloeistofsysteem staat onder druk. Bij het openen van de dop kan er stoomvorming ontstaan of kokend water uit komen. Kijk in uw instructieboekje voor de veiligheidsaanwijzigingen. WAARSCHUWING: Rij nooit verder als het controlelampje blijft knipperen en zet meteen de motor af om schade te voorkomen."},
                new WarningSignalDefinition {Id = 120, Name = Words.WarningSignalName120, TitleOk = Words.WarningSignalTitleOk120, TitleNotOk = Words.WarningSignalTitleNotOk120, ErrorMsg="Er is een storing in het motorkoelsysteem. Rij niet verder en roep de hulp een Volkswagen dealer in. WAARSCHUWING: Rij nooit verder als het controlelampje blijft knipperen en zet meteen de motor af om schade te voorkomen."},
                new WarningSignalDefinition {Id = 130, Name = Words.WarningSignalName130, TitleOk = Words.WarningSignalTitleOk130, TitleNotOk = Words.WarningSignalTitleNotOk130, ErrorMsg="De auto remt nu zonder ABS-regeling (antiblokkeersysteem) dus pas uw rijstijl aan. Neem zo snel mogelijk contact op met uw dealer." },
                new WarningSignalDefinition {Id = 140, Name = Words.WarningSignalName140, TitleOk = Words.WarningSignalTitleOk140, TitleNotOk = Words.WarningSignalTitleNotOk140, ErrorMsg="Als beide lampjes branden zonder dat u de handrem heeft aangetrokken, stop dan meteen en controleer het remvloeistofpeil. Als het tot onder het minimum is gedaald, rij dan niet verder en neemt contact op met uw Volkswagen dealer. Waarschuwing: is het remvloeistofpeil in orde? Dan is de regelfunctie van het ABS-systeem uitgevallen. De auto remt nu zonder ABS regeling. Pas uw rijstijl aan! Neem zo snel mogelijk contact op met uw Volkswagen dealer." },
                new WarningSignalDefinition {Id = 150, Name = Words.WarningSignalName150, TitleOk = Words.WarningSignalTitleOk150, TitleNotOk = Words.WarningSignalTitleNotOk150, WarningMsg="Als het controlelampje blijft branden of knippert bij het rijden, of als het niet gaat branden bij het starten, is er een systeemstoring. Laat het meteen controleren door een Volkswagen dealer. Waarschuwing: als het lampje een storing weergeeft, bestaat de kans dat de airbags niet worden geactiveerd bij een aanrijding. Let op uw veiligheid!" },
                new WarningSignalDefinition {Id = 170, Name = Words.WarningSignalName170, TitleOk = Words.WarningSignalTitleOk170, TitleNotOk = Words.WarningSignalTitleNotOk170, ErrorMsg="Als het lampje continu brandt, is er een storing aan het ESP-systeem (electronisch stabiliseringsprogramma) of u heeft zelf het systeem gedeactiveerd. Neem bij een storing zo snel mogelijk contact op met uw Volkswagen dealer. Waarschuwing: als het controlelampje kort knippert in het dashboard van uw auto tijdens het rijden, dan is er sprake van een ingreep van het ESP-systeem. Pas uw rijstijl aan! Als het controlelampje lang knippert tijdens het rijden, dan is er een systeemfout. Neem contact op met uw Volkswagen dealer. U kunt rustig naar de Volkswagen dealer rijden. Waarschuwing: het ESP-systeem is gekoppeld aan het ABS-systeem. Daarom brandt bij het uitvallen van de ABS ook het controlelampje van de ESP." },
                new WarningSignalDefinition {Id = 180, Name = Words.WarningSignalName180, TitleOk = Words.WarningSignalTitleOk180, TitleNotOk = Words.WarningSignalTitleNotOk180, WarningMsg="Brandt het lampje voorgloeien van dieselmotor of knippert dit lampje in het dashboard van uw auto, dan is er een storing in de motorregeling. Laat in dat geval de motor direct controleren door een Volkswagen dealer." }
            };

            if (!fullCanSignalSet) {
                // Removes ten ids and leaves 40, 50, 60, 90, 130, 140 and 150; this still covers
                // every id GetSignalValues returns in reduced mode (40, 60, 130, 150).
                signalDefinitions.RemoveAll(wsd => (wsd.Id == 10) || (wsd.Id == 20) || (wsd.Id == 30) || (wsd.Id == 70) || (wsd.Id == 80) || (wsd.Id == 100) || (wsd.Id == 110) || (wsd.Id == 120) || (wsd.Id == 170) || (wsd.Id == 180));
            }

            // Calls GetVehicles with a null session, which adds a second 200 ms sleep, so this
            // method takes about 400 ms; the brand matches a direct GetVehicles call because the
            // choice depends only on the user agent.
            var vehicles = this.GetVehicles(null);
            string brand = vehicles[0].Brand;

            // Changing the items here affects no other caller, since the list and its definitions
            // were created in this call. Example: if the selected brand is B, each occurrence of
            // the hard-coded name in either message becomes B; the id 130 text has no occurrence
            // and is left unchanged.
            foreach (WarningSignalDefinition wsd in signalDefinitions)
            {
                if (wsd.WarningMsg != null)
                {
                    // Replace returns a new string and matches ordinally and case-sensitively, so
                    // only the exact capitalised name is swapped.
                    wsd.WarningMsg = wsd.WarningMsg.Replace("Volkswagen", brand );
                }
                if (wsd.ErrorMsg != null)
                {
                    wsd.ErrorMsg = wsd.ErrorMsg.Replace("Volkswagen", brand );
                }
            }
            return signalDefinitions;
        }

        /// <summary>
        /// Returns readings only for ids that GetSignalDefinitions yields in the same mode, each id
        /// once. Id 40 has Range 3 in reduced mode but Range 1 in full mode; in full mode ids 90
        /// and 100 carry 3 and 2 and all others 1.
        /// </summary>
        public List<WarningSignal> GetSignalValues(Session session, ulong vehicleId, bool retry = true)
        {
            SimulateNetworkDelay();
            if (!fullCanSignalSet) {
                return new List<WarningSignal>{
                    new WarningSignal {Id = 40, Range = 3},
                    new WarningSignal {Id = 60, Range = 1},
                    new WarningSignal {Id = 130, Range = 1},
                    new WarningSignal {Id = 150, Range = 1}
                };
            }

            // Lists all 17 definition ids, starting with 90 and 100, so callers cannot rely on
            // ascending order.
            return new List<WarningSignal>{
                new WarningSignal {Id = 90, Range = 3},
                new WarningSignal {Id = 100, Range = 2},
                new WarningSignal {Id = 10, Range = 1},
                new WarningSignal {Id = 20, Range = 1},
                new WarningSignal {Id = 30, Range = 1},
                new WarningSignal {Id = 40, Range = 1},
                new WarningSignal {Id = 50, Range = 1},
                new WarningSignal {Id = 60, Range = 1},
                new WarningSignal {Id = 70, Range = 1},
                new WarningSignal {Id = 80, Range = 1},
                new WarningSignal {Id = 110, Range = 1},
                new WarningSignal {Id = 120, Range = 1},
                new WarningSignal {Id = 130, Range = 1},
                new WarningSignal {Id = 140, Range = 1},
                new WarningSignal {Id = 150, Range = 1},
                new WarningSignal {Id = 170, Range = 1},
                new WarningSignal {Id = 180, Range = 1},
            };
        }

        /// <summary>
        /// Fixed values for any vehicleId: FuelLeft 26 and MileageLeft 466.
        /// </summary>
        public FuelRemainder GetFuelRemainder(Session session, ulong vehicleId, bool retry = true)
        {
            SimulateNetworkDelay();
            return new FuelRemainder{
                FuelLeft = 26,
                MileageLeft = 466
            };
        }

        /// <summary>
        /// Delegates to GetFuelRemainder with a null session and vehicle id 0, so the cached
        /// variant also sleeps 200 ms and always equals the live value.
        /// </summary>
        public FuelRemainder GetCachedFuelRemainder()
        {
            return GetFuelRemainder(null, 0, true);
        }

        /// <summary>
        /// In reduced mode an empty list is returned rather than null, so callers can iterate
        /// without a null check.
        /// </summary>
        public List<VehicleData> GetLatestMeasurementData(Session session, ulong vehicleId, bool retry = true)
        {
            SimulateNetworkDelay();
            if (!fullCanSignalSet) {
                return new List<VehicleData>();
            }

            // Two readings, SignalId 246 and 327, each with ValueDecimal 1; these ids are separate
            // from the warning-signal ids above.
            return new List<VehicleData> {
                new VehicleData {SignalId=246, SignalName="Vehicle Locked", ValueDecimal=1 },
                new VehicleData {SignalId=327, SignalName="ElectronicParkingBrake", ValueDecimal=1 }
            };
        }

        /// <summary>
        /// Same as the live call with a null session and vehicle id 0, including the delay and the
        /// dependence on fullCanSignalSet.
        /// </summary>
        public List<VehicleData> GetLatestCachedMeasurementData()
        {
            return GetLatestMeasurementData(null, 0, true);
        }

        public Dealer GetDealer(Session session, ulong vehicleId, bool retry = true)
        {
            throw new NotImplementedException("This is not used in demo mode");
        }

        public List<Dealer> GetDealers(Session session, bool retry = true)
        {
            throw new NotImplementedException("This is not used in demo mode");
        }

        public Dealer SetDealer(int dealerId, ulong vehicleId, Session session, bool retry = true)
        {
            throw new NotImplementedException("This is not used in demo mode");
        }

        public void DetachVehicle(ulong vehicleId, Session session, bool retry = true)
        {
            throw new NotImplementedException("This is not used in demo mode");
        }

        /// <summary>
        /// Blocks the calling thread with nothing awaited, so a caller on a UI thread stalls for
        /// the full 200 ms.
        /// </summary>
        void SimulateNetworkDelay() {
            System.Threading.Thread.Sleep(200);
        }

        /// <summary>
        /// Answers at once without the simulated delay, with the same fixed support details for any
        /// vehicleId.
        /// </summary>
        public SupportInfo GetSupportInfo(Session session, ulong vehicleId, bool retry = true) {
            return new SupportInfo {
                Address = new Address { City = "Am", Country = "NL" },
                Id =  2,
                Name = "NL",
                PhoneNumber = "012 345 67 89",
                EmailAddress = "support@demo.example"
            };
        }
    }
}
