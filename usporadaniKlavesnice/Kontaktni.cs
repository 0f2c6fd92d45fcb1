namespace usporadaniKlavesnice
{
    /// <summary>
    /// Contact panel. Confirming one of the first five tiles e-mails the carer, with the tile's
    /// Text in the subject and its Name as the message; Zpet_k goes back to the keyboard.
    /// </summary>
    public class Kontaktni : Dlazdice
    {
        public Kontaktni()
            : base("Kontaktni", 2, 3,
                   new string[] { "pití", "jidlo", "spat",
                                  "wc", "pomoc", "zpět" },
                   new string[] { "Prosím o pití.", "Prosím o jídlo.", "Chci spát.",
                                  "Potřebuji na WC.", "Potřebuji pomoc!", "Zpet_k" })
        {
        }
    }
}
