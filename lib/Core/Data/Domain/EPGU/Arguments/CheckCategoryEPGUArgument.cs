/*
 * Plain argument object with no base class and no logic: a caller fills it and passes it on. The
 * category flags are non-nullable and default to false, so a category left unset reads as not
 * requested. Every theory and practice result is nullable, so null stays distinct from false.
 */
using System;

namespace IS.GTNExpert.Core.Data.Domain.EPGU.Arguments
{
    /// <summary>
    /// Категории, которые просит заявление, и результаты экзаменов по ним: what the certificate
    /// registry is asked about a person.
    /// </summary>
    public class CheckCategoryEPGUArgument
    {
        public Boolean AI { get; set; }
        public Boolean AII { get; set; }
        public Boolean AIII { get; set; }
        public Boolean AIV { get; set; }
        public Boolean B { get; set; }
        public Boolean C { get; set; }
        public Boolean D { get; set; }
        public Boolean E { get; set; }
        public Boolean F { get; set; }
        /// <summary>
        /// TheoryPDD is the only theory result not tied to a category. AI to AIV have one theory
        /// result each, while B to F each have an OperationOfCar and a SafeExploitation result.
        /// </summary>
        public Boolean? TheoryPDD { get; set; }
        public Boolean? TheoryAI { get; set; }
        public Boolean? TheoryAII { get; set; }
        public Boolean? TheoryAIII { get; set; }
        public Boolean? TheoryAIV { get; set; }
        public Boolean? TheoryBOperationOfCar { get; set; }
        public Boolean? TheoryBSafeExploitation { get; set; }
        public Boolean? TheoryCOperationOfCar { get; set; }
        public Boolean? TheoryCSafeExploitation { get; set; }
        public Boolean? TheoryDOperationOfCar { get; set; }
        public Boolean? TheoryDSafeExploitation { get; set; }
        public Boolean? TheoryEOperationOfCar { get; set; }
        public Boolean? TheoryESafeExploitation { get; set; }
        public Boolean? TheoryFOperationOfCar { get; set; }
        public Boolean? TheoryFSafeExploitation { get; set; }
        /// <summary>
        /// ElectricDrive has both a theory and a practice result but no matching category flag
        /// above.
        /// </summary>
        public Boolean? TheoryElectricDrive { get; set; }
        public Boolean? PracticeAI { get; set; }
        public Boolean? PracticeAII { get; set; }
        public Boolean? PracticeAIII { get; set; }
        public Boolean? PracticeAIV { get; set; }
        public Boolean? PracticeB { get; set; }
        public Boolean? PracticeC { get; set; }
        public Boolean? PracticeD { get; set; }
        public Boolean? PracticeE { get; set; }
        public Boolean? PracticeF { get; set; }
        public Boolean? PracticeElectricDrive { get; set; }
    }
}
