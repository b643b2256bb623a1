using LorlaVio.Models.ContextGeneral;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;

namespace LorlaVio.Tests;

public class LeaveDataTests
{
    [Fact]
    public void TimeOffAndSickLeaveSavedTogetherAreReadBackWithTheirNavigations()
    {
        using var provider = TestDatabase.Create("leave_data_graph");
        var leaveType = new LeaveManagementLeaveType { Name = "Medical (boala obisnuita)", Code = "BO" };
        var certificateCode = new LeaveManagementSickLeaveCertificateCode
        {
            Code = "01",
            Name = "Boala obisnuita",
            LeaveType = leaveType,
            DiseaseGroup = new LeaveManagementDiseaseGroup { Value = "G1", Explanation = "Incapacitate temporara de munca" },
        };
        var sickLeave = new LeaveManagementSickLeave
        {
            LeaveSeries = "CCMAM",
            LeaveNumber = "2",
            DailyAllowance = 123.45m,
            CertificateCode = certificateCode,
            LeaveType = leaveType,
            HealthInsuranceFund = new LeaveManagementHealthInsuranceFund { Code = "CJ", Name = "Cluj" },
            Parent = new LeaveManagementSickLeave { LeaveNumber = "1", CertificateCode = certificateCode, LeaveType = leaveType },
        };
        sickLeave.LeaveManagementSickLeaveMonthlyContributions.Add(new LeaveManagementSickLeaveMonthlyContribution());
        var substitutionAction = new LeaveManagementSubstitutionAction { Status = new LeaveManagementSubstitutionStatus { Name = "Acceptat" } };
        substitutionAction.LeaveManagementSubstitutionActionDocuments.Add(new LeaveManagementSubstitutionActionDocument { DocumentId = 7 });
        var substitution = new LeaveManagementSubstitution();
        substitution.LeaveManagementSubstitutionActions.Add(substitutionAction);
        var timeOff = new LeaveManagementTimeOff { Description = "Concediu medical" };
        timeOff.LeaveManagementTimeOffActions.Add(new LeaveManagementTimeOffAction
        {
            Observation = "Cerere",
            Status = new LeaveManagementTimeOffStatus { Name = "Aprobat" },
            Type = leaveType,
            SpecialLeaveType = new LeaveManagementSpecialLeaveType { Name = "Casatorie" },
        });
        timeOff.LeaveManagementSubstitutions.Add(substitution);
        timeOff.LeaveManagementSickLeaves.Add(sickLeave);

        using (var scope = provider.CreateScope())
        {
            var context = scope.Context();
            context.LeaveManagementTimeOffs.Add(timeOff);
            context.Instance.SaveChanges();
        }

        using (var scope = provider.CreateScope())
        {
            var context = scope.Context();
            var readTimeOff = context.LeaveManagementTimeOffs
                .Include(t => t.LeaveManagementTimeOffActions).ThenInclude(a => a.Status)
                .Include(t => t.LeaveManagementTimeOffActions).ThenInclude(a => a.Type)
                .Include(t => t.LeaveManagementTimeOffActions).ThenInclude(a => a.SpecialLeaveType)
                .Include(t => t.LeaveManagementSubstitutions).ThenInclude(s => s.LeaveManagementSubstitutionActions)
                .ThenInclude(a => a.LeaveManagementSubstitutionActionDocuments)
                .Single();
            var timeOffAction = Assert.Single(readTimeOff.LeaveManagementTimeOffActions);
            Assert.Equal(("Cerere", "Aprobat", "BO", "Casatorie"),
                (timeOffAction.Observation, timeOffAction.Status.Name, timeOffAction.Type.Code, timeOffAction.SpecialLeaveType.Name));
            var readAction = Assert.Single(Assert.Single(readTimeOff.LeaveManagementSubstitutions).LeaveManagementSubstitutionActions);
            Assert.Equal(7, Assert.Single(readAction.LeaveManagementSubstitutionActionDocuments).DocumentId);

            var readSickLeave = context.LeaveManagementSickLeaves
                .Include(s => s.CertificateCode).ThenInclude(c => c.DiseaseGroup)
                .Include(s => s.CertificateCode).ThenInclude(c => c.LeaveType)
                .Include(s => s.HealthInsuranceFund)
                .Include(s => s.Parent)
                .Include(s => s.LeaveManagementSickLeaveMonthlyContributions)
                .Single(s => s.TimeOffId == readTimeOff.Id);
            Assert.Equal(("CCMAM", "2", 123.45m), (readSickLeave.LeaveSeries, readSickLeave.LeaveNumber, readSickLeave.DailyAllowance));
            Assert.Equal(("01", "G1", "BO"),
                (readSickLeave.CertificateCode.Code, readSickLeave.CertificateCode.DiseaseGroup.Value, readSickLeave.CertificateCode.LeaveType.Code));
            Assert.Equal("CJ", readSickLeave.HealthInsuranceFund.Code);
            Assert.Equal("1", readSickLeave.Parent.LeaveNumber);
            Assert.Single(readSickLeave.LeaveManagementSickLeaveMonthlyContributions);
        }
    }

    [Fact]
    public void SubstitutionActionDocumentKeyRefusesTheSamePairTwice()
    {
        using var provider = TestDatabase.Create("leave_data_document_key");
        var substitution = new LeaveManagementSubstitution { TimeOff = new LeaveManagementTimeOff() };
        var first = new LeaveManagementSubstitutionAction { Substitution = substitution };
        var second = new LeaveManagementSubstitutionAction { Substitution = substitution };
        // One document may link to many actions: the key is the pair, not the document alone.
        first.LeaveManagementSubstitutionActionDocuments.Add(new LeaveManagementSubstitutionActionDocument { DocumentId = 7 });
        second.LeaveManagementSubstitutionActionDocuments.Add(new LeaveManagementSubstitutionActionDocument { DocumentId = 7 });
        using (var scope = provider.CreateScope())
        {
            var context = scope.Context();
            context.LeaveManagementSubstitutionActions.AddRange(first, second);
            context.Instance.SaveChanges();
        }

        using (var scope = provider.CreateScope())
        {
            var context = scope.Context();
            context.LeaveManagementSubstitutionActionDocuments.Add(
                new LeaveManagementSubstitutionActionDocument { DocumentId = 7, SubstitutionActionId = first.Id });
            var error = Assert.Throws<DbUpdateException>(() => context.Instance.SaveChanges());
            Assert.Equal(PostgresErrorCodes.UniqueViolation, Assert.IsType<PostgresException>(error.InnerException).SqlState);
        }
    }
}
