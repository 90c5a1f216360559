// Part of the stand-in for the FatturaPA library: Validators.FatturaValidator, built on FluentValidation,
// checks the fields FrmFattCustomer's export fills against the FatturaPA 1.2 rules (required elements,
// lengths, patterns and code lists) before the XML is written.
using FatturaElettronica.Common;
using FatturaElettronica.FatturaElettronicaBody;
using FatturaElettronica.FatturaElettronicaBody.DatiBeniServizi;
using FatturaElettronica.FatturaElettronicaHeader;
using FluentValidation;
using DatiPagamentoType = FatturaElettronica.FatturaElettronicaBody.DatiPagamento.DatiPagamento;
using DettaglioPagamentoType = FatturaElettronica.FatturaElettronicaBody.DatiPagamento.DettaglioPagamento;

namespace FatturaElettronica.Validators
{
    public class FatturaValidator : AbstractValidator<Fattura>
    {
        /// <summary>
        /// Only the members these stub classes have are checked; the library's validator also
        /// covers the elements this stub leaves out, so a document that passes here may still fail
        /// there.
        /// </summary>
        public FatturaValidator()
        {
            RuleFor(f => f.Header.DatiTrasmissione).SetValidator(new DatiTrasmissioneValidator());
            RuleFor(f => f.Header.CedentePrestatore).SetValidator(new CedentePrestatoreValidator());
            RuleFor(f => f.Header.CessionarioCommittente).SetValidator(new CessionarioCommittenteValidator());
            RuleFor(f => f.Body).NotEmpty();
            RuleForEach(f => f.Body).SetValidator(new BodyValidator());
        }
    }

    internal static class Rules
    {
        public const string Paese = "^[A-Z]{2}$";

        /// <summary>Required text of 1 to max characters.</summary>
        public static IRuleBuilderOptions<T, string> Required<T>(this IRuleBuilder<T, string> rule, int max)
        {
            return rule.NotEmpty().MaximumLength(max);
        }

        /// <summary>Optional text that must match pattern when given.</summary>
        public static IRuleBuilderOptions<T, string> OptionalMatch<T>(this IRuleBuilder<T, string> rule, string pattern)
        {
            return rule.Matches("^$|" + pattern);
        }
    }

    public class DatiTrasmissioneValidator : AbstractValidator<DatiTrasmissione>
    {
        public DatiTrasmissioneValidator()
        {
            RuleFor(x => x.IdTrasmittente.IdPaese).NotEmpty().Matches(Rules.Paese);
            RuleFor(x => x.IdTrasmittente.IdCodice).Required(28);
            RuleFor(x => x.ProgressivoInvio).NotEmpty().Matches(@"^[\x20-\x7E]{1,10}$");
            RuleFor(x => x.FormatoTrasmissione).NotEmpty().Matches("^(FPA12|FPR12)$");
            // A public administration office has a 6-character code, any other recipient 7.
            RuleFor(x => x.CodiceDestinatario).NotEmpty().Matches("^[A-Z0-9]{6}$").When(x => x.FormatoTrasmissione == "FPA12");
            RuleFor(x => x.CodiceDestinatario).NotEmpty().Matches("^[A-Z0-9]{7}$").When(x => x.FormatoTrasmissione == "FPR12");
        }
    }

    public class SedeValidator : AbstractValidator<Sede>
    {
        public SedeValidator()
        {
            RuleFor(x => x.Indirizzo).Required(60);
            RuleFor(x => x.CAP).NotEmpty().Matches("^[0-9]{5}$");
            RuleFor(x => x.Comune).Required(60);
            RuleFor(x => x.Provincia).OptionalMatch(Rules.Paese);
            RuleFor(x => x.Nazione).NotEmpty().Matches(Rules.Paese);
        }
    }

    public class CedentePrestatoreValidator : AbstractValidator<CedentePrestatore>
    {
        public CedentePrestatoreValidator()
        {
            RuleFor(x => x.DatiAnagrafici.IdFiscaleIVA.IdPaese).NotEmpty().Matches(Rules.Paese);
            RuleFor(x => x.DatiAnagrafici.IdFiscaleIVA.IdCodice).Required(28);
            RuleFor(x => x.DatiAnagrafici.Anagrafica.Denominazione).Required(80);
            // RF03 left the list with version 1.2.
            RuleFor(x => x.DatiAnagrafici.RegimeFiscale).NotEmpty().Matches("^RF(0[1-24-9]|1[0-9])$");
            RuleFor(x => x.Sede).SetValidator(new SedeValidator());
        }
    }

    public class CessionarioCommittenteValidator : AbstractValidator<CessionarioCommittente>
    {
        public CessionarioCommittenteValidator()
        {
            // The buyer is identified by VAT number, tax code or both.
            RuleFor(x => x.DatiAnagrafici.CodiceFiscale).NotEmpty()
                .When(x => string.IsNullOrEmpty(x.DatiAnagrafici.IdFiscaleIVA.IdCodice))
                .WithMessage("Partita IVA o codice fiscale del cessionario obbligatori.");
            RuleFor(x => x.DatiAnagrafici.CodiceFiscale).OptionalMatch("^[A-Z0-9]{11,16}$");
            RuleFor(x => x.DatiAnagrafici.IdFiscaleIVA.IdCodice).MaximumLength(28);
            RuleFor(x => x.DatiAnagrafici.IdFiscaleIVA.IdPaese).NotEmpty().Matches(Rules.Paese)
                .When(x => !string.IsNullOrEmpty(x.DatiAnagrafici.IdFiscaleIVA.IdCodice));
            RuleFor(x => x.DatiAnagrafici.Anagrafica.Denominazione).Required(80);
            RuleFor(x => x.Sede).SetValidator(new SedeValidator());
        }
    }

    public class ScontoMaggiorazioneValidator : AbstractValidator<ScontoMaggiorazione>
    {
        public ScontoMaggiorazioneValidator()
        {
            RuleFor(x => x.Tipo).NotEmpty().Matches("^(SC|MG)$");
            // The percentage is required here because the stub has no Importo; FatturaPA also
            // accepts a discount given as an amount in place of a percentage.
            RuleFor(x => x.Percentuale).NotNull().GreaterThan(0).LessThanOrEqualTo(100);
        }
    }

    public class BodyValidator : AbstractValidator<Body>
    {
        public BodyValidator()
        {
            RuleFor(x => x.DatiGenerali.DatiGeneraliDocumento.TipoDocumento).NotEmpty().Matches("^TD0[1-6]$");
            RuleFor(x => x.DatiGenerali.DatiGeneraliDocumento.Divisa).NotEmpty().Matches("^[A-Z]{3}$");
            RuleFor(x => x.DatiGenerali.DatiGeneraliDocumento.Data).NotEmpty();
            // The document number must hold at least one digit.
            RuleFor(x => x.DatiGenerali.DatiGeneraliDocumento.Numero).Required(20).Matches("[0-9]");
            RuleForEach(x => x.DatiGenerali.DatiGeneraliDocumento.ScontoMaggiorazione).SetValidator(new ScontoMaggiorazioneValidator());
            RuleFor(x => x.DatiBeniServizi.DettaglioLinee).NotEmpty();
            RuleForEach(x => x.DatiBeniServizi.DettaglioLinee).SetValidator(new DettaglioLineeValidator());
            RuleFor(x => x.DatiBeniServizi.DatiRiepilogo).NotEmpty();
            RuleForEach(x => x.DatiBeniServizi.DatiRiepilogo).SetValidator(new DatiRiepilogoValidator());
            RuleForEach(x => x.DatiPagamento).SetValidator(new DatiPagamentoValidator());
        }
    }

    public class DettaglioLineeValidator : AbstractValidator<DettaglioLinee>
    {
        public DettaglioLineeValidator()
        {
            RuleFor(x => x.NumeroLinea).InclusiveBetween(1, 9999);
            RuleFor(x => x.Descrizione).Required(1000);
            RuleFor(x => x.Quantita).GreaterThanOrEqualTo(0);
            RuleFor(x => x.UnitaMisura).MaximumLength(10);
            RuleForEach(x => x.ScontoMaggiorazione).SetValidator(new ScontoMaggiorazioneValidator());
            RuleFor(x => x.AliquotaIVA).InclusiveBetween(0, 100);
        }
    }

    public class DatiRiepilogoValidator : AbstractValidator<DatiRiepilogo>
    {
        public DatiRiepilogoValidator()
        {
            RuleFor(x => x.AliquotaIVA).InclusiveBetween(0, 100);
            RuleFor(x => x.EsigibilitaIVA).OptionalMatch("^[IDS]$");
        }
    }

    public class DatiPagamentoValidator : AbstractValidator<DatiPagamentoType>
    {
        public DatiPagamentoValidator()
        {
            RuleFor(x => x.CondizioniPagamento).NotEmpty().Matches("^TP0[1-3]$");
            RuleFor(x => x.DettaglioPagamento).NotEmpty();
            RuleForEach(x => x.DettaglioPagamento).SetValidator(new DettaglioPagamentoValidator());
        }
    }

    public class DettaglioPagamentoValidator : AbstractValidator<DettaglioPagamentoType>
    {
        public DettaglioPagamentoValidator()
        {
            // Only the method is checked; the FatturaPA element also requires the payment amount
            // ImportoPagamento, which this stub's class does not carry.
            RuleFor(x => x.ModalitaPagamento).NotEmpty().Matches("^MP(0[1-9]|1[0-9]|2[0-2])$");
        }
    }
}
