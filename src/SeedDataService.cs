/*
 * Fills a fixed set of leave-management lookup tables with built-in rows the first time they are
 * empty. SeedDbAsync runs one private seeder per table, in a fixed order, awaiting each before
 * starting the next. Every seeder follows the same pattern: it returns early if its table already
 * holds any row, otherwise it builds an in-memory list with hard-coded Id values, adds the list
 * through the matching set on the shared context, and saves at once. Because each seeder saves on
 * its own, a failure part way leaves the earlier tables filled and the later ones untouched, and a
 * rerun carries on from the first empty table.
 */
using LorlaVio.Models;
using LorlaVio.Models.ContextGeneral;

namespace LorlaVio
{
    /// <summary>
    /// Holds only the context reference, so the one instance can run SeedDbAsync more than once;
    /// later runs add nothing to tables that already hold rows.
    /// </summary>
    public class SeedDataService
    {
        /// <summary>
        /// Set once in the constructor and used by every seeder both to query and to add rows
        /// through the typed sets and to save through Instance.
        /// </summary>
        private IApplicationDbContext _dbContext;

        /// <summary>
        /// The context is stored as given with no null check, so a null argument surfaces as an
        /// exception on the first seeder's Any call rather than here.
        /// </summary>
        public SeedDataService(IApplicationDbContext dbContext)
        {
            _dbContext = dbContext;
        }
        /// <summary>
        /// Each call is awaited before the next starts, so no two seeders ever run at once on the
        /// same context, and an exception from any of them stops the rest from running.
        /// </summary>
        public async Task SeedDbAsync()
        {
            // Time-off statuses are seeded first because the translation rows added next point at
            // status Ids 1 and 2 by value.
            await AddTimeOffStatuses();
            // Runs only after the statuses are saved, so when the translations are written the
            // status rows they name already exist in the table.
            await AddTimeOffStatusesTranslations();
            // Same ordering rule as the time-off pair: substitution statuses are saved before
            // their translation table is considered.
            await AddSubstitutionStatuses();
            // The translation list built in this seeder is empty, so this call leaves its table as
            // it finds it.
            await AddSubstitutionStatusesTranslations();
            // The remaining seeders do not depend on one another in the code shown; their order
            // only decides which tables are already filled if a later one throws.
            await AddSpecialLeaveTypes();
            await AddLeaveTypes();
            await AddContagiousDiseases();
            await AddDiseaseGroup();
            // Last in the chain, so it runs only if every seeder before it returned normally.
            await AddHealthInsuranceFunds();
        }

        /// <summary>
        /// Adds six time-off statuses with Ids 1 to 6 when the table is empty.
        /// </summary>
        private async Task AddTimeOffStatuses()
        {
            // The guard is all-or-nothing per table: one existing row, even one not in the list
            // below, makes the method add none of the six, so missing statuses are never filled in
            // on a later run.
            if (_dbContext.LeaveManagementTimeOffStatuses.Any())
            {
                return;
            }

            // Ids are given explicitly rather than left to the database, so they stay fixed across
            // installations and match the TimeOffStatusId values used by the translation seeder.
            var statuses = new List<LeaveManagementTimeOffStatus>()
            {
                new LeaveManagementTimeOffStatus()
                {
                    // Ids run 1 to 6 without gaps here; the other lookup lists below skip some
                    // numbers, so a row count can differ from the highest Id.
                    Id = 1,
                    Name = "În așteptare"
                },
                new LeaveManagementTimeOffStatus()
                {
                    Id = 2,
                    Name = "Aprobat"
                },
                new LeaveManagementTimeOffStatus()
                {
                    Id = 3,
                    Name = "Respins"
                },
                new LeaveManagementTimeOffStatus()
                {
                    Id = 4,
                    Name = "Anulat"
                },
                new LeaveManagementTimeOffStatus()
                {
                    Id = 5,
                    Name = "Aprobat departament"
                },
                new LeaveManagementTimeOffStatus()
                {
                    Id = 6,
                    Name = "Planificat"
                }
            };

            // AddRangeAsync only marks the rows as added in the context; nothing reaches the
            // database until the save below.
            await _dbContext.LeaveManagementTimeOffStatuses.AddRangeAsync(statuses);
            // The rows are saved through Instance rather than through the set, so they are written
            // only if Instance is the context that tracks those sets.
            await _dbContext.Instance.SaveChangesAsync();
        }

        /// <summary>
        /// Adds translated names for statuses 1 and 2 only; statuses 3 to 6 get no translation rows
        /// from this seeder.
        /// </summary>
        private async Task AddTimeOffStatusesTranslations()
        {
            // Like the other guards, this checks only whether any translation exists, not whether
            // each status and language pair is present.
            if (_dbContext.LeaveManagementTimeOffStatusTranslations.Any())
            {
                return;
            }

            // Each of the two statuses gets one row for LanguageId 1 and one for LanguageId 3,
            // four rows in all, with their own Ids 1 to 4.
            var statusTranslations = new List<LeaveManagementTimeOffStatusTranslation>()
            {
                new LeaveManagementTimeOffStatusTranslation()
                {
                    // TimeOffStatusId ties this row to the status with Id 1 seeded above; changing
                    // that status Id would leave this translation pointing at a different row or
                    // at none.
                    Id = 1,
                    TimeOffStatusId = 1,
                    LanguageId = 1,
                    Name = "În așteptare"
                },
                new LeaveManagementTimeOffStatusTranslation()
                {
                    Id = 2,
                    TimeOffStatusId = 1,
                    LanguageId = 3,
                    Name = "Waiting"
                },
                new LeaveManagementTimeOffStatusTranslation()
                {
                    Id = 3,
                    TimeOffStatusId = 2,
                    LanguageId = 1,
                    Name = "Aprobat"
                },
                new LeaveManagementTimeOffStatusTranslation()
                {
                    Id = 4,
                    TimeOffStatusId = 2,
                    LanguageId = 3,
                    Name = "Approved"
                }
            };

            // Saved as one batch, so either all four translations are written or, if the save
            // throws, none are and the table stays empty for the next run.
            await _dbContext.LeaveManagementTimeOffStatusTranslations.AddRangeAsync(statusTranslations);
            await _dbContext.Instance.SaveChangesAsync();
        }

        /// <summary>
        /// Adds two substitution statuses with Ids 1 and 2 when the table is empty.
        /// </summary>
        private async Task AddSubstitutionStatuses()
        {
            if (_dbContext.LeaveManagementSubstitutionStatuses.Any())
            {
                return;
            }

            // Fixed Ids 1 and 2 let other rows refer to these statuses by value, as the time-off
            // translations do for their statuses.
            var statuses = new List<LeaveManagementSubstitutionStatus>()
            {
                new LeaveManagementSubstitutionStatus()
                {
                    Id = 1,
                    Name = "Nerepartizata"
                },
                new LeaveManagementSubstitutionStatus()
                {
                    Id = 2,
                    Name = "Repartizata"
                }
            };

            await _dbContext.LeaveManagementSubstitutionStatuses.AddRangeAsync(statuses);
            await _dbContext.Instance.SaveChangesAsync();
        }

        /// <summary>
        /// Follows the same guard, add and save steps as the other seeders, but with nothing to
        /// add.
        /// </summary>
        private async Task AddSubstitutionStatusesTranslations()
        {
            if (_dbContext.LeaveManagementSubstitutionStatusTranslations.Any())
            {
                return;
            }

            // The list has no items, so AddRangeAsync adds nothing, the save writes no rows for
            // this table, and the table is still empty the next time SeedDbAsync runs.
            var statusTranslations = new List<LeaveManagementSubstitutionStatusTranslation>();

            // With nothing added, the save below writes no new rows for this table.
            await _dbContext.LeaveManagementSubstitutionStatusTranslations.AddRangeAsync(statusTranslations);
            await _dbContext.Instance.SaveChangesAsync();
        }

        /// <summary>
        /// Adds 18 special leave types with Ids 1 to 18 when the table is empty.
        /// </summary>
        private async Task AddSpecialLeaveTypes()
        {
            if (_dbContext.LeaveManagementSpecialLeaveTypes.Any())
            {
                return;
            }
            // Unlike the status and leave type seeders, there is no blank line between the guard
            // and the list; the steps are the same.
            var specialLeaveTypes = new List<LeaveManagementSpecialLeaveType>()
            {
                new LeaveManagementSpecialLeaveType()
                {
                    // The names are stored exactly as written, including diacritics and legal
                    // references, so any lookup by Name has to match this text exactly.
                    Id = 1,
                    Name = "Indemnizație OUG 132/2020",
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 2,
                    Name = "Zile libere plătite LEGEA 19/2020"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 3,
                    Name = "Șomaj tehnic ST OUG2/2022/OUG30/2020 / OUG111/2021"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 4,
                    Name = "Șomaj tehnic"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 5,
                    Name = "Căsătoria salariatului"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 6,
                    Name = "Căsătoria unui copil"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 7,
                    Name = "Nașterea unui copil"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 8,
                    Name = "Decesul soțului,  copilului, părinților, socriilor"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 9,
                    Name = "Decesul bunicilor, fraților, surorilor"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 10,
                    Name = "Schimbarea locului de muncă în cadrul unității, cu domiciliul în altă localitate"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 11,
                    Name = "Donatori de sânge"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 12,
                    Name = "Școlarizare cu scoatere din serviciu"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 13,
                    Name = "Program redus gravide"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 14,
                    Name = "Învoire"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 15,
                    Name = "Zi naștere"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 16,
                    Name = "Vaccinare"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 17,
                    Name = "Autorecenzare"
                },
                new LeaveManagementSpecialLeaveType()
                {
                    Id = 18,
                    Name = "Altele"
                }
            };

            // All 18 rows go in one save, so a failure leaves the table empty and the next run
            // retries the whole list.
            await _dbContext.LeaveManagementSpecialLeaveTypes.AddRangeAsync(specialLeaveTypes);
            await _dbContext.Instance.SaveChangesAsync();
        }

        /// <summary>
        /// Adds 21 leave types, each with a Name and a short Code, when the table is empty.
        /// </summary>
        private async Task AddLeaveTypes()
        {
            if (_dbContext.LeaveManagementLeaveTypes.Any())
            {
                return;
            }

            // The Ids are not contiguous: 5 and 9 are skipped, so the 21 rows end at Id 23 and a
            // count of rows cannot be used as the highest Id.
            var leaveTypes = new List<LeaveManagementLeaveType>()
            {
                new LeaveManagementLeaveType()
                {
                    // Each row carries a short Code next to its Name; the codes in this list are
                    // all different, so each one picks out exactly one leave type.
                    Id = 1,
                    Name = "Odihna",
                    Code = "CO"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 2,
                    Name = "Medical (boala obisnuita)",
                    Code = "BO"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 3,
                    Name = "Maternitate",
                    Code = "M"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 4,
                    Name = "Invoiri si concedii fara salariu",
                    Code = "I"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 6,
                    Name = "Medical (boala profesionala)",
                    Code = "BP"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 7,
                    Name = "Accidente de munca",
                    Code = "AM"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 8,
                    Name = "Obligatii cetatenesti",
                    Code = "O"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 10,
                    Name = "Program redus maternitate",
                    Code = "PRM"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 11,
                    Name = "Program redus boala",
                    Code = "PRB"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 12,
                    Name = "Delegatie",
                    Code = "D"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 13,
                    Name = "Suspendare",
                    Code = "SU"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 14,
                    Name = "Absenta nemotivata",
                    Code = "N"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 15,
                    Name = "Concediu eveniment",
                    Code = "CE"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 16,
                    Name = "Urgenta",
                    Code = "U"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 17,
                    Name = "Sarcina si lauzie",
                    Code = "SL"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 18,
                    Name = "Ingrijire copil",
                    Code = "IC"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 19,
                    Name = "Risc maternal",
                    Code = "RM"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 20,
                    Name = "Alte boli",
                    Code = "AB"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 21,
                    Name = "Crestere Copil",
                    Code = "CC"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 22,
                    Name = "Recuperare",
                    Code = "R"
                },
                new LeaveManagementLeaveType()
                {
                    Id = 23,
                    Name = "Zi libera pe baza orelor suplimentare",
                    Code = "ZL"
                }
            };

            // Saved as one batch, like the other seeders, so the table ends up with all 21 rows
            // or, if the save throws, none.
            await _dbContext.LeaveManagementLeaveTypes.AddRangeAsync(leaveTypes);
            await _dbContext.Instance.SaveChangesAsync();
        }

        /// <summary>
        /// Adds 35 contagious diseases with Ids 1 to 35 when the table is empty.
        /// </summary>
        private async Task AddContagiousDiseases()
        {
            if (_dbContext.LeaveManagementContagiousDiseases.Any())
            {
                return;
            }

            // The list runs in Id order with no gaps, from 1 to 35.
            var diseases = new List<LeaveManagementContagiousDisease>()
            {
                new LeaveManagementContagiousDisease()
                {
                    // Only Id and Name are set; this seeder adds no code or grouping for a
                    // disease.
                    Id = 1,
                    Name = "Amibiaza (dizenterie amibiana)"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 2,
                    Name = "Antraxul"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 3,
                    Name = "Bruceloza"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 4,
                    Name = "Difteria"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 5,
                    Name = "Febra butonoasa"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 6,
                    Name = "Febra galbena"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 7,
                    Name = "Febrele paratifoide A, B, C"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 8,
                    Name = "Febra Q"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 9,
                    Name = "Febra recurenta"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 10,
                    Name = "Febra tifoida"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 11,
                    Name = "Filarioza, dracunculoza"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 12,
                    Name = "Hepatita virala acuta"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 13,
                    Name = "Holera"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 14,
                    Name = "Infectia gonococica"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 15,
                    Name = "Infectia HIV"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 16,
                    Name = "Leishmaniozele"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 17,
                    Name = "Lepra"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 18,
                    Name = "Leptospiroza"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 19,
                    Name = "Limfogranulomatoza inghinala benigna"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 20,
                    Name = "Malaria"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 21,
                    Name = "Meningita meningococica si meningococemia"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 22,
                    Name = "Morva, melioidoza"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 23,
                    Name = "Ciuma"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 24,
                    Name = "Poliomielita si alte neuroviroze paralitice"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 25,
                    Name = "Psitacoza-ornitoza"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 26,
                    Name = "Rabia"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 27,
                    Name = "Scarlatina"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 28,
                    Name = "Sifilisul"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 29,
                    Name = "Sancrul moale"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 30,
                    Name = "Tetanosul"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 31,
                    Name = "Tifosul exantematic"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 32,
                    Name = "Tuberculoza (toate formele si localizarile)"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 33,
                    Name = "Tularemia"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 34,
                    Name = "Tusea convulsiva"
                },
                new LeaveManagementContagiousDisease()
                {
                    Id = 35,
                    Name = "COVID-19"
                }
            };

            // All 35 rows are written by the single save below, so the table is either filled with
            // the whole list or, if the save throws, left empty for a retry.
            await _dbContext.LeaveManagementContagiousDiseases.AddRangeAsync(diseases);
            await _dbContext.Instance.SaveChangesAsync();
        }

        /// <summary>
        /// Adds eight disease groups, each with a short Value and a longer Explanation, when the
        /// table is empty.
        /// </summary>
        private async Task AddDiseaseGroup()
        {
            if (_dbContext.LeaveManagementDiseaseGroups.Any())
            {
                return;
            }
            // Ids skip 2, so the eight groups use Ids 1 and 3 to 9.
            var diseaseGroups = new List<LeaveManagementDiseaseGroup>()
            {
                new LeaveManagementDiseaseGroup()
                {
                    // Value is not unique across this list: the rows with Ids 3 and 5 both use
                    // "0", so only Id tells those two groups apart.
                    Id = 1,
                    Value = "G1",
                    Explanation = "Incapacitate temporară de muncă"
                },
                new LeaveManagementDiseaseGroup()
                {
                    Id = 3,
                    Value = "0",
                    Explanation = "Incapacitate temporară de muncă - boli infectocontagioase cu izolare"
                },
                new LeaveManagementDiseaseGroup()
                {
                    Id = 4,
                    Value = "G2",
                    Explanation = "Prevenire îmbolnăvire"
                },
                new LeaveManagementDiseaseGroup()
                {
                    Id = 5,
                    Value = "0",
                    Explanation = "Prevenire îmbolnăvire - carantină"
                },
                new LeaveManagementDiseaseGroup()
                {
                    Id = 6,
                    Value = "G3",
                    Explanation = "Sarcină și lăuzie"
                },
                new LeaveManagementDiseaseGroup()
                {
                    Id = 7,
                    Value = "G4",
                    Explanation = "Îngrijire copil bolnav"
                },
                new LeaveManagementDiseaseGroup()
                {
                    Id = 8,
                    Value = "G4.1",
                    Explanation = "Îngrijire pacient cu afecțiuni oncologice"
                },
                new LeaveManagementDiseaseGroup()
                {
                    Id = 9,
                    Value = "G5",
                    Explanation = "Risc maternal"
                },
            };

            await _dbContext.LeaveManagementDiseaseGroups.AddRangeAsync(diseaseGroups);
            await _dbContext.Instance.SaveChangesAsync();
        }

        /// <summary>
        /// Adds the health insurance funds with two-character codes when the table is empty.
        /// </summary>
        private async Task AddHealthInsuranceFunds()
        {
            if (_dbContext.LeaveManagementHealthInsuranceFunds.Any())
            {
                return;
            }
            // Ids start at 2 and skip 23 and 28, so the highest Id is 46 although fewer rows are
            // added; the first row uses the full type name and the rest use target-typed new(),
            // which builds the same type.
            var healthInsuranceFunds = new List<LeaveManagementHealthInsuranceFund>()
            {
                new LeaveManagementHealthInsuranceFund {Id = 2, Code = "_B", Name = "Municipiul Bucuresti"},
                new() { Id = 3, Code = "AB", Name = "Alba" },
                new() { Id = 4, Code = "AR", Name = "Arad" },
                new() { Id = 5, Code = "AG", Name = "Arges" },
                new() { Id = 6, Code = "BC", Name = "Bacau" },
                new() { Id = 7, Code = "BH", Name = "Bihor" },
                new() { Id = 8, Code = "BN", Name = "Bistrita-Nasaud" },
                new() { Id = 9, Code = "BT", Name = "Botosani" },
                new() { Id = 10, Code = "BV", Name = "Brasov" },
                new() { Id = 11, Code = "BR", Name = "Braila" },
                new() { Id = 12, Code = "BZ", Name = "Buzau" },
                new() { Id = 13, Code = "CS", Name = "Caras Severin" },
                new() { Id = 14, Code = "CJ", Name = "Cluj" },
                new() { Id = 15, Code = "CT", Name = "Constanta" },
                new() { Id = 16, Code = "CV", Name = "Covasna" },
                new() { Id = 17, Code = "CL", Name = "Calarasi" },
                new() { Id = 18, Code = "DB", Name = "Dambovita" },
                new() { Id = 19, Code = "DJ", Name = "Dolj" },
                new() { Id = 20, Code = "GL", Name = "Galati" },
                new() { Id = 21, Code = "GR", Name = "Giurgiu" },
                new() { Id = 22, Code = "GJ", Name = "Gorj" },
                new() { Id = 24, Code = "HR", Name = "Harghita" },
                new() { Id = 25, Code = "HD", Name = "Hunedoara" },
                new() { Id = 26, Code = "IL", Name = "Ialomita" },
                new() { Id = 27, Code = "IS", Name = "Iasi" },
                new() { Id = 29, Code = "IF", Name = "Ilfov" },
                new() { Id = 30, Code = "MM", Name = "Maramures" },
                new() { Id = 31, Code = "MH", Name = "Mehedinti" },
                new() { Id = 32, Code = "MS", Name = "Mures" },
                new() { Id = 33, Code = "NT", Name = "Neamt" },
                new() { Id = 34, Code = "OT", Name = "Olt" },
                new() { Id = 35, Code = "PH", Name = "Prahova" },
                new() { Id = 36, Code = "SM", Name = "Satu Mare" },
                new() { Id = 37, Code = "SJ", Name = "Salaj" },
                new() { Id = 38, Code = "SB", Name = "Sibiu" },
                new() { Id = 39, Code = "SV", Name = "Suceava" },
                new() { Id = 40, Code = "TR", Name = "Teleorman" },
                new() { Id = 41, Code = "TM", Name = "Timis" },
                new() { Id = 42, Code = "TL", Name = "Tulcea" },
                new() { Id = 43, Code = "VS", Name = "Vaslui" },
                new() { Id = 44, Code = "VL", Name = "Valcea" },
                new() { Id = 45, Code = "VN", Name = "Vrancea" },
                new() { Id = 46, Code = "_N", Name = "Neasigurat" }
            };

            // All 43 funds go in one save, so either all of them are written or, if the save
            // fails, none are, and the table stays empty for the next run to retry.
            await _dbContext.LeaveManagementHealthInsuranceFunds.AddRangeAsync(healthInsuranceFunds);
            // As in every seeder, the save goes through Instance, so these rows are written only
            // if Instance tracks the same set they were added to.
            await _dbContext.Instance.SaveChangesAsync();
        }
    }
}
