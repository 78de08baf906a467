/*
 * Turns a numeric language code into a fixed label string for billing text, with one public method
 * per label. Every method uses the same code scheme: 0 to 5 pick one of six languages through a
 * switch. Any other code leaves the local result at null, so callers get null back rather than an
 * exception. The methods share no state and can be called in any order on any instance. Results
 * are typed as Object, so callers must cast them or call ToString before using them as text.
 */
using System;

namespace dalraNia
{
    /// <summary>
    /// Has no fields, so every result depends only on the arguments. Adding a language means adding
    /// the same new case number to every switch below. Any method left without that case returns
    /// null for the new language.
    /// </summary>
    public class clsSelectLanguage
    {
        /// <summary>
        /// Picks one of five word tables by the deposit argument, then one word from that table by
        /// language, so both values matter for a non-null result. For example, language 2 with
        /// deposit 3 reaches the fourth branch and returns "Gutschrift". Language 7 with any
        /// deposit value matches no case and returns null.
        /// </summary>
        public Object TRANS_TrxType(int language, int deposit)
        {
            // Starts at null so that a language code outside 0 to 5, in any branch, comes back as
            // null.
            string sReturn = null;
            // Deposit values are tested in the order 0, 1, 2, 3, and only exact matches enter
            // these first four branches.
            if (deposit == 0)
            {
                switch (language)
                {
                    case 0: // =English
                        sReturn = "Invoice";
                        break;
                    case 1: // =French
                        sReturn = "Facture";
                        break;
                    case 2: // =German
                        sReturn = "Rechnung";
                        break;
                    case 3: // =Portugese
                        sReturn = "Fatura";
                        break;
                    case 4: // =Spanish
                        sReturn = "Factura";
                        break;
                    case 5: // =Italian
                        sReturn = "Fattura";
                        break;
                }
            }
            else if (deposit == 1)
            {
                switch (language)
                {
                    case 0: // =English
                        sReturn = "Deposit";
                        break;
                    case 1: // =French
                        sReturn = "Dépôt";
                        break;
                    case 2: // =German
                        sReturn = "Ablagerung";
                        break;
                    case 3: // =Portugese
                        sReturn = "Depósito";
                        break;
                    case 4: // =Spanish
                        sReturn = "Depósito";
                        break;
                    case 5: // =Italian
                        sReturn = "Deposito";
                        break;
                }
            }
            else if (deposit == 2)
            {
                switch (language)
                {
                    case 0: // =English
                        sReturn = "Pending Bill";
                        break;
                    case 1: // =French
                        sReturn = "Facture Due";
                        break;
                    case 2: // =German
                        sReturn = "Rechnung Passend";
                        break;
                    case 3: // =Portugese
                        sReturn = "Conta Devida";
                        break;
                    case 4: // =Spanish
                        sReturn = "Cuenta Pendiente";
                        break;
                    case 5: // =Italian
                        sReturn = "Dovuto";
                        break;
                }
            }
            else if (deposit == 3)
            {
                switch (language)
                {
                    case 0: // =English
                        sReturn = "Credit";
                        break;
                    case 1: // =French
                        sReturn = "Crédit";
                        break;
                    case 2: // =German
                        sReturn = "Gutschrift";
                        break;
                    case 3: // =Portugese
                        sReturn = "Crédito";
                        break;
                    case 4: // =Spanish
                        sReturn = "Crédito";
                        break;
                    case 5: // =Italian
                        sReturn = "Accreditamento";
                        break;
                }
            }
            else // Must be refund
            {
                // Reached for every deposit value other than 0 to 3, including 4, negative numbers
                // and large values. For instance, deposit -1 with language 0 returns "Refund", and
                // deposit 99 with language 5 returns "Rimborso".
                switch (language)
                {
                    case 0: // =English
                        sReturn = "Refund";
                        break;
                    case 1: // =French
                        sReturn = "Remboursement";
                        break;
                    case 2: // =German
                        sReturn = "Rückerstattung";
                        break;
                    case 3: // =Portugese
                        sReturn = "Reembolso";
                        break;
                    case 4: // =Spanish
                        sReturn = "Reembolso";
                        break;
                    case 5: // =Italian
                        sReturn = "Rimborso";
                        break;
                }

            }
            // Single exit point: it returns whatever the matching branch stored, or null when no
            // branch and case matched.
            return sReturn;

        }
        /// <summary>
        /// Only the English case reads StateMax; every other language returns its fixed wording
        /// whatever StateMax holds. With language 0 and StateMax 3 the result is "Tax Invoice", and
        /// with language 0 and StateMax 2 it is "Billing Details". With language 1 and StateMax 3
        /// it stays "Détails De Facturation".
        /// </summary>
        public Object TRANS_BillingDetails(int language, int StateMax)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Billing Details";
                    
                    // Overwrites the default English heading that was just set, so this check must
                    // stay after the first assignment. If it moved above, the default assignment
                    // would replace the special heading.
                    if(StateMax == 3)
                    {
                        sReturn = "Tax Invoice";
                    }

                    break;
                case 1: // =French
                    sReturn = "Détails De Facturation";
                    break;
                case 2: // =German
                    sReturn = "GebührenzählungscDetails";
                    break;
                case 3: // =Portugese
                    sReturn = "Detalhes Do Faturamento";
                    break;
                case 4: // =Spanish
                    sReturn = "Detalles De Facturación";
                    break;
                case 5: // =Italian
                    sReturn = "Particolari Di Fatturazione";
                    break;
            }
            return sReturn;

        }
        /// <summary>
        /// Plural counterpart to the deposit 1 table in TRANS_TrxType, so the two methods are not
        /// interchangeable. For example, language 5 gives "Depositi" here but "Deposito" from
        /// TRANS_TrxType with deposit 1.
        /// </summary>
        public Object TRANS_Deposits(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Deposits";
                    break;
                case 1: // =French
                    sReturn = "Dépôts";
                    break;
                case 2: // =German
                    sReturn = "Ablagerungen";
                    break;
                case 3: // =Portugese
                    sReturn = "Depósitos";
                    break;
                case 4: // =Spanish
                    sReturn = "Depósitos";
                    break;
                case 5: // =Italian
                    sReturn = "Depositi";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Returns the same words as the deposit 3 table of TRANS_TrxType for codes 0, 1, 3 and 4.
        /// Codes 2 and 5 return different forms here, for example "Gutschriften" instead of
        /// "Gutschrift", so choose the method whose wording is wanted.
        /// </summary>
        public Object TRANS_Credits(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Credit";
                    break;
                case 1: // =French
                    sReturn = "Crédit";
                    break;
                case 2: // =German
                    sReturn = "Gutschriften";
                    break;
                case 3: // =Portugese
                    sReturn = "Crédito";
                    break;
                case 4: // =Spanish
                    sReturn = "Crédito";
                    break;
                case 5: // =Italian
                    sReturn = "Accreditamenti";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Codes 0, 1, 3 and 4 all return the identical word "Total", so the result alone does not
        /// show which of those languages was asked for.
        /// </summary>
        public Object TRANS_Total(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Total";
                    break;
                case 1: // =French
                    sReturn = "Total";
                    break;
                case 2: // =German
                    sReturn = "Gesamtmenge";
                    break;
                case 3: // =Portugese
                    sReturn = "Total";
                    break;
                case 4: // =Spanish
                    sReturn = "Total";
                    break;
                case 5: // =Italian
                    sReturn = "Totale";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Code 4 returns the same text as code 0. Code 5 returns the same text as the Italian
        /// entry in the deposit 2 table of TRANS_TrxType.
        /// </summary>
        public Object TRANS_Balance(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Balance";
                    break;
                case 1: // =French
                    sReturn = "Dû";
                    break;
                case 2: // =German
                    sReturn = "Passend";
                    break;
                case 3: // =Portugese
                    sReturn = "Devido";
                    break;
                case 4: // =Spanish
                    sReturn = "Balance";
                    break;
                case 5: // =Italian
                    sReturn = "Dovuto";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Plain lookup: code 4 gives "Teléfono", and a code such as 6 or -1 gives null.
        /// </summary>
        public Object TRANS_Phone(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Phone";
                    break;
                case 1: // =French
                    sReturn = "Téléphone";
                    break;
                case 2: // =German
                    sReturn = "Telefon";
                    break;
                case 3: // =Portugese
                    sReturn = "Telefone";
                    break;
                case 4: // =Spanish
                    sReturn = "Teléfono";
                    break;
                case 5: // =Italian
                    sReturn = "Telefono";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Every code except 2 returns the identical text "Fax", so only the German entry differs
        /// from English.
        /// </summary>
        public Object TRANS_Fax(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Fax";
                    break;
                case 1: // =French
                    sReturn = "Fax";
                    break;
                case 2: // =German
                    sReturn = "Telefax";
                    break;
                case 3: // =Portugese
                    sReturn = "Fax";
                    break;
                case 4: // =Spanish
                    sReturn = "Fax";
                    break;
                case 5: // =Italian
                    sReturn = "Fax";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Plain lookup: code 3 gives "Produto", and an out-of-range code gives null.
        /// </summary>
        public Object TRANS_Product(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Product";
                    break;
                case 1: // =French
                    sReturn = "Produit";
                    break;
                case 2: // =German
                    sReturn = "Produkt";
                    break;
                case 3: // =Portugese
                    sReturn = "Produto";
                    break;
                case 4: // =Spanish
                    sReturn = "Producto";
                    break;
                case 5: // =Italian
                    sReturn = "Prodotto";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Codes 0 and 4 return identical text, while codes 1 and 5 return two-word phrases and
        /// codes 2 and 3 return single words.
        /// </summary>
        public Object TRANS_SubTotal(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Sub-Total";
                    break;
                case 1: // =French
                    sReturn = "Total partiel";
                    break;
                case 2: // =German
                    sReturn = "Teilsumme";
                    break;
                case 3: // =Portugese
                    sReturn = "Subtotal";
                    break;
                case 4: // =Spanish
                    sReturn = "Sub-Total";
                    break;
                case 5: // =Italian
                    sReturn = "Totale parziale";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Its words are reused, with a negating word in front, by TRANS_NonTaxable for the same
        /// codes 1 to 5.
        /// </summary>
        public Object TRANS_Tax(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Tax";
                    break;
                case 1: // =French
                    sReturn = "Impôt";
                    break;
                case 2: // =German
                    sReturn = "Steuer";
                    break;
                case 3: // =Portugese
                    sReturn = "Imposto";
                    break;
                case 4: // =Spanish
                    sReturn = "Impuesto";
                    break;
                case 5: // =Italian
                    sReturn = "Tassa";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Codes 3 and 5 return the identical word "Pagamento".
        /// </summary>
        public Object TRANS_Payment(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Payment";
                    break;
                case 1: // =French
                    sReturn = "Paiement";
                    break;
                case 2: // =German
                    sReturn = "Zahlung";
                    break;
                case 3: // =Portugese
                    sReturn = "Pagamento";
                    break;
                case 4: // =Spanish
                    sReturn = "Pago";
                    break;
                case 5: // =Italian
                    sReturn = "Pagamento";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Plain lookup with the usual null result for codes outside 0 to 5; for example, code 4
        /// returns "Cambio".
        /// </summary>
        public Object TRANS_Change(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Change";
                    break;
                case 1: // =French
                    sReturn = "Retourné";
                    break;
                case 2: // =German
                    sReturn = "Zurückgegangen";
                    break;
                case 3: // =Portugese
                    sReturn = "Retornado";
                    break;
                case 4: // =Spanish
                    sReturn = "Cambio";
                    break;
                case 5: // =Italian
                    sReturn = "Devuelto";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Each entry is a multi-part phrase except code 2, which returns a single token. An
        /// unknown code returns null like the other methods.
        /// </summary>
        public Object TRANS_PaymentType(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Payment Type";
                    break;
                case 1: // =French
                    sReturn = "Type De Paiement";
                    break;
                case 2: // =German
                    sReturn = "ZahlungscArt";
                    break;
                case 3: // =Portugese
                    sReturn = "Tipo Do Pagamento";
                    break;
                case 4: // =Spanish
                    sReturn = "Tipo de Pago";
                    break;
                case 5: // =Italian
                    sReturn = "Tipo Di Pagamento";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Codes 0 and 1 return the same word, and so do codes 3 and 5, so only four distinct texts
        /// come out for six codes.
        /// </summary>
        public Object TRANS_Date(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Date";
                    break;
                case 1: // =French
                    sReturn = "Date";
                    break;
                case 2: // =German
                    sReturn = "Datum";
                    break;
                case 3: // =Portugese
                    sReturn = "Data";
                    break;
                case 4: // =Spanish
                    sReturn = "Fecha";
                    break;
                case 5: // =Italian
                    sReturn = "Data";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Codes 3 and 5 return the identical word "Tempo"; every other code in range returns its
        /// own word.
        /// </summary>
        public Object TRANS_Time(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Time";
                    break;
                case 1: // =French
                    sReturn = "Temps";
                    break;
                case 2: // =German
                    sReturn = "Zeit";
                    break;
                case 3: // =Portugese
                    sReturn = "Tempo";
                    break;
                case 4: // =Spanish
                    sReturn = "Hora";
                    break;
                case 5: // =Italian
                    sReturn = "Tempo";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// For codes 1 to 5, each text is a negating word followed by the word TRANS_Tax returns
        /// for the same code, for example "Nicht Steuer" against "Steuer" for code 2. Code 0 uses
        /// "Non Taxable" instead.
        /// </summary>
        public Object TRANS_NonTaxable(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Non Taxable";
                    break;
                case 1: // =French
                    sReturn = "Non Impôt";
                    break;
                case 2: // =German
                    sReturn = "Nicht Steuer";
                    break;
                case 3: // =Portugese
                    sReturn = "Non Imposto";
                    break;
                case 4: // =Spanish
                    sReturn = "No Impuesto";
                    break;
                case 5: // =Italian
                    sReturn = "Non Tassa";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Plain lookup; for example, code 5 gives "Sconti", and an unknown code gives null.
        /// </summary>
        public Object TRANS_Discounts(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Discounts";
                    break;
                case 1: // =French
                    sReturn = "Escomptes";
                    break;
                case 2: // =German
                    sReturn = "Diskonte";
                    break;
                case 3: // =Portugese
                    sReturn = "Discontos";
                    break;
                case 4: // =Spanish
                    sReturn = "Descuentos";
                    break;
                case 5: // =Italian
                    sReturn = "Sconti";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Returns lower-case plural words, identical for every code to what TRANS_day returns, so
        /// either method gives the same text.
        /// </summary>
        public Object TRANS_days(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "days";
                    break;
                case 1: // =French
                    sReturn = "jours";
                    break;
                case 2: // =German
                    sReturn = "tage";
                    break;
                case 3: // =Portugese
                    sReturn = "dias";
                    break;
                case 4: // =Spanish
                    sReturn = "días";
                    break;
                case 5: // =Italian
                    sReturn = "giorni";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Unlike the other methods, this appends a language-specific phrase and the customer text
        /// to the given str instead of building a fresh label. For example, language 0 with str
        /// "Invoice" and customer "42" returns "Invoice for customer: 42". C# string concatenation
        /// treats a null str or customer as empty, so a null str with language 0 gives " for
        /// customer: 42".
        /// </summary>
        public Object TRANS_forCustomer(int language, string customer, string str)
        {
            // There is no default case, so a code outside 0 to 5 returns str exactly as passed in,
            // null included, instead of null.
            switch (language)
            {
                case 0: // =English
                    str = str + " for customer: " + customer;
                    break;
                case 1: // =French
                    str = str + " pour le client: " + customer;
                    break;
                case 2: // =German
                    str = str + " für Kunden: " + customer;
                    break;
                case 3: // =Portugese
                    str = str + " para o cliente: " + customer;
                    break;
                case 4: // =Spanish
                    str = str + " para el cliente: " + customer;
                    break;
                case 5: // =Italian
                    str = str + " per il cliente: " + customer;
                    break;
            }
            // Returns the possibly extended str. Callers can feed it a label from another method
            // here, after converting that Object result to string.
            return str;
        }
        /// <summary>
        /// Forms a pair with TRANS_End for the same code, for example "In" and "Out" for code 0,
        /// and "Entrada" and "Saída" for code 3.
        /// </summary>
        public Object TRANS_Start(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "In";
                    break;
                case 1: // =French
                    sReturn = "Entrée";
                    break;
                case 2: // =German
                    sReturn = "Eingang";
                    break;
                case 3: // =Portugese
                    sReturn = "Entrada";
                    break;
                case 4: // =Spanish
                    sReturn = "Entrada";
                    break;
                case 5: // =Italian
                    sReturn = "Entrata";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Code 0 returns "Client", the same text as code 1, and codes 3, 4 and 5 all share
        /// "Cliente".
        /// </summary>
        public Object TRANS_Customer(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Client";
                    break;
                case 1: // =French
                    sReturn = "Client";
                    break;
                case 2: // =German
                    sReturn = "Kunden";
                    break;
                case 3: // =Portugese
                    sReturn = "Cliente";
                    break;
                case 4: // =Spanish
                    sReturn = "Cliente";
                    break;
                case 5: // =Italian
                    sReturn = "Cliente";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Counterpart of TRANS_Start, built on the same code scheme, with null for unknown codes.
        /// </summary>
        public Object TRANS_End(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Out";
                    break;
                case 1: // =French
                    sReturn = "Sortie";
                    break;
                case 2: // =German
                    sReturn = "Ausgang";
                    break;
                case 3: // =Portugese
                    sReturn = "Saída";
                    break;
                case 4: // =Spanish
                    sReturn = "Salida";
                    break;
                case 5: // =Italian
                    sReturn = "Uscita";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Plain lookup; for example, code 2 gives "Medikationen", and an out-of-range code gives
        /// null.
        /// </summary>
        public Object TRANS_Medications(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Medications";
                    break;
                case 1: // =French
                    sReturn = "Médicaments";
                    break;
                case 2: // =German
                    sReturn = "Medikationen";
                    break;
                case 3: // =Portugese
                    sReturn = "Remédios";
                    break;
                case 4: // =Spanish
                    sReturn = "Medicamientos";
                    break;
                case 5: // =Italian
                    sReturn = "Farmaci";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Codes 4 and 5 return the identical word "Costo".
        /// </summary>
        public Object TRANS_Cost(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Cost";
                    break;
                case 1: // =French
                    sReturn = "Coût";
                    break;
                case 2: // =German
                    sReturn = "Kosten";
                    break;
                case 3: // =Portugese
                    sReturn = "Custo";
                    break;
                case 4: // =Spanish
                    sReturn = "Costo";
                    break;
                case 5: // =Italian
                    sReturn = "Costo";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Plain lookup; for example, code 1 gives "Hébergement", and an unknown code gives null.
        /// </summary>
        public Object TRANS_Boarding(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Boarding";
                    break;
                case 1: // =French
                    sReturn = "Hébergement";
                    break;
                case 2: // =German
                    sReturn = "Unterkünfte";
                    break;
                case 3: // =Portugese
                    sReturn = "Acomodações";
                    break;
                case 4: // =Spanish
                    sReturn = "Alojamiento";
                    break;
                case 5: // =Italian
                    sReturn = "Alloggi";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Plain lookup; for example, code 2 gives "Verkäufe", and codes outside 0 to 5 give null.
        /// </summary>
        public Object TRANS_Retail(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Retail";
                    break;
                case 1: // =French
                    sReturn = "Ventes";
                    break;
                case 2: // =German
                    sReturn = "Verkäufe";
                    break;
                case 3: // =Portugese
                    sReturn = "Vendas";
                    break;
                case 4: // =Spanish
                    sReturn = "Ventas";
                    break;
                case 5: // =Italian
                    sReturn = "Vendite";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Despite the singular name, it returns the same plural strings as TRANS_days for every
        /// code, for example "days" for code 0.
        /// </summary>
        public Object TRANS_day(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "days";
                    break;
                case 1: // =French
                    sReturn = "jours";
                    break;
                case 2: // =German
                    sReturn = "tage";
                    break;
                case 3: // =Portugese
                    sReturn = "dias";
                    break;
                case 4: // =Spanish
                    sReturn = "días";
                    break;
                case 5: // =Italian
                    sReturn = "giorni";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Code 1 returns "Service" without the trailing s that the English text has, while the
        /// other codes return plural-looking forms.
        /// </summary>
        public Object TRANS_Services(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Services";
                    break;
                case 1: // =French
                    sReturn = "Service";
                    break;
                case 2: // =German
                    sReturn = "Dienstleistungen";
                    break;
                case 3: // =Portugese
                    sReturn = "Serviços";
                    break;
                case 4: // =Spanish
                    sReturn = "Servicios";
                    break;
                case 5: // =Italian
                    sReturn = "Servizi";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Codes 3 and 4 return the identical word "Dietas".
        /// </summary>
        public Object TRANS_Diets(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Diets";
                    break;
                case 1: // =French
                    sReturn = "Régimes";
                    break;
                case 2: // =German
                    sReturn = "Diäten";
                    break;
                case 3: // =Portugese
                    sReturn = "Dietas";
                    break;
                case 4: // =Spanish
                    sReturn = "Dietas";
                    break;
                case 5: // =Italian
                    sReturn = "Diete";
                    break;
            }
            return sReturn;
        }
        /// <summary>
        /// Codes 0 and 2 return the identical word "Training", so German output matches English
        /// here.
        /// </summary>
        public Object TRANS_Training(int language)
        {
            string sReturn = null;
            switch (language)
            {
                case 0: // =English
                    sReturn = "Training";
                    break;
                case 1: // =French
                    sReturn = "Formation";
                    break;
                case 2: // =German
                    sReturn = "Training";
                    break;
                case 3: // =Portugese
                    sReturn = "Treinamento";
                    break;
                case 4: // =Spanish
                    sReturn = "Entrenamiento";
                    break;
                case 5: // =Italian
                    sReturn = "Addestramento";
                    break;
            }
            return sReturn;
        }


    }
}
