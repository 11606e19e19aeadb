using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace folgekostenrechner.modules
{
    class CommonMethods
    {
        #region Konvertierung Zahlenwert

        // Gibt eine bestimmte Zahl im Format double zurück
        public double ToDouble(string In)
        {
            // Dots are removed as thousands separators and the comma becomes the decimal point
            // before invariant parsing. So "1.234,5 €" becomes "1234,5 €", then "1234.5 €", then
            // "1234.5", which yields 1234.5. A dot is never read as a decimal point: "1.5" gives
            // 15.
            try
            {
                // Empty text counts as zero instead of failing the parse.
                if (In == "") { In = "0"; }
                // Tausenderpunkte entfernen
                In = In.Replace(".", "");
                // Dezimalkomma zu Dezimalpunkt
                In = In.Replace(",", ".");
                // Leerzeichen nach dem Minuszeichen entfernen
                In = In.Replace("- ", "-");


                // Only a euro sign preceded by a space is stripped; any other unit text makes
                // double.Parse throw.
                In = In.Replace(" €", "");

                // übergibt die Zahl
                return double.Parse(In, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // Null or unparseable text also lands here, so callers cannot tell bad input from
                // a real 0.
                return 0;
            }
        }

        //Einheit abschneiden, falls zuvor ausgawebasiert berrechnet wurde
        public static string loseunit(string In)
        {
            try
            {
                // Joining "- " first keeps the sign with its number, so "- 1.234 m²" yields
                // "-1.234" rather than "-". Split always returns at least one element, so
                // values[0] exists even for text without spaces.
                string[] values = In.Replace("- ", "-").Split(' ');
                return values[0];

            }
            catch
            {
                // Reached only for null input, which is returned unchanged.
                return In;
            }
        }



        //Anzeige Format für einzelne Zahl
        public string datenaufbereitung_double(double In)
        {
            //Rundung für die ggf. vorhandenen Nachkommastellen des eingegebenen Werts
            double gerundet = Math.Round(In);


            // When the value rounds to 0 (|In| up to 0.5, since Math.Round rounds halves to even),
            // the divisor is forced to ±1 so the quotient below is defined. For example, 0.3 gives
            // divisor 1 and quotient 0.3.
            if (gerundet == 0)
            {
                //um bei weitere Divisionen Divisor ungleich Null zu belassen
                if (In < 0)
                {
                    gerundet = -1;
                }
                if (In > 0)
                {
                    gerundet = 1;
                }
                if (In == 0)
                {
                    gerundet = 1;
                }
            }

            // A quotient of exactly 1 means the value equals its rounded integer, so it is shown
            // without decimals; any other quotient selects the two-decimal format. Example: 5
            // gives 5/5 = 1 and takes the integer branch, while 2.5 rounds to 2, gives 1.25 and
            // takes the decimal branch.
            double quotient = In / gerundet;

            try
            {
                // Zero is returned directly because "#,#" would format it as an empty string.
                if (In == 0)
                {
                    return "0";
                }

                else if (quotient != 1)
                {
                    string ergaenzewert = "";
                    // The "#" placeholders drop a leading zero, so for |In| < 1 a "0" is
                    // prepended. 0.25 formats as ".25" (with the current culture's separator) and
                    // becomes "0.25", whereas 0.996 rounds to "1" and gets no prefix.
                    if (In > -1 && In < 1 && Math.Abs(In).ToString("#,#.##") != "1")
                    {
                        ergaenzewert = "0";
                    }

                    if (In < 0)
                    {
                        In = In * -1;
                        return "- " + ergaenzewert + In.ToString("#,#.##");
                    }
                    else
                    {
                        return ergaenzewert + In.ToString("#,#.##");
                    }
                }
                else
                {
                    // Whole numbers get group separators but no decimal places.
                    if (In < 0)
                    {
                        In = In * -1;
                        return "- " + In.ToString("#,#");
                    }
                    else
                    {
                        return In.ToString("#,#");
                    }
                }
            }

            catch
            {
                return In.ToString();

            }
        }
        //spezielle Anzeige Format für einzelne Zahl
        public string datenaufbereitung_double_permanentenachkommastellen(double In)
        {
            try
            {
                // Zero is a fixed literal with a comma, independent of the current culture,
                // because "#.000" would print it as ".000".
                if (In == 0)
                {
                    return "0,000";
                }
                else
                {
                    string ergaenzewert = "";
                    // Same leading-zero rule as above, with three fixed decimals and no group
                    // separators. 0.5 gives ".500" and then "0.500"; 0.9996 rounds to "1.000",
                    // which starts with "1", so no zero is added.
                    if (In > -1 && In < 1 && !Math.Abs(In).ToString("#.000").StartsWith("1"))
                    {
                        ergaenzewert = "0";
                    }

                    if (In < 0)
                    {
                        In = In * -1;
                        return "- " + ergaenzewert + In.ToString("#.000");
                    }
                    else
                    {
                        return ergaenzewert+In.ToString("#.000");
                    }
                }
            }
            catch
            {
                return In.ToString();

            }
        }


        #endregion

        #region Inputvalidation_uncheckable

        /// <summary>
        /// Returns an empty string when the box is empty or no limit is violated, otherwise the
        /// message for the last violated check. datenaufbereitung chooses the limit's format:
        /// "none" uses ToString, "precise" uses the three-decimal format, and any other value uses
        /// datenaufbereitung_double.
        /// </summary>
        public string inputvalidation_double(TextBox txtbox, bool ex_forbiddenvalue = false, double forbiddenvalue = 0, bool ex_min = false, double min = 0, bool ex_max = false, double max = 0, string unit = "", string datenaufbereitung = "default", string anmerkung_min = "", string anmerkung_max = "")
        {

            // The leading space lets the unit follow the number in the message, as in "500 m²"; an
            // empty unit adds nothing.
            if (unit != "")
            {
                unit = " " + unit;
            }

            string out_ex = "";

            try
            {
                if (txtbox.Text != "")
                {

                    // Unparseable text becomes 0 here and is then checked as 0.
                    double txtBoxValue = ToDouble(txtbox.Text);

                    string grenzwert_text = "";

                    //ex_forbiddenvalue
                    if (ex_forbiddenvalue == true)
                    {
                        // A forbidden value clears the box, but txtBoxValue keeps the old number,
                        // so the minimum and maximum checks below still run on it.
                        if (txtBoxValue == forbiddenvalue)
                        {
                            if (datenaufbereitung == "none")
                            {
                                grenzwert_text = forbiddenvalue.ToString();
                            }
                            else if (datenaufbereitung == "precise")
                            {
                                grenzwert_text = datenaufbereitung_double_permanentenachkommastellen(forbiddenvalue);
                            }
                            else
                            {
                                grenzwert_text = datenaufbereitung_double(forbiddenvalue);
                            }
                            out_ex = "Ihre Eingabe darf nicht " + grenzwert_text + unit + " sein.";
                            txtbox.Text = "";
                        }
                    }
                    //ex_unterschreitung
                    if (ex_min == true)
                    {
                        // The checks run in the order forbidden, minimum, maximum, and each hit
                        // overwrites out_ex. With forbidden 0 and minimum 1, an input of 0 ends
                        // with the minimum message and the box set to "1".
                        if (txtBoxValue < min)
                        {
                            if (datenaufbereitung == "none")
                            {
                                grenzwert_text = min.ToString();
                            }
                            else if (datenaufbereitung == "precise")
                            {
                                grenzwert_text = datenaufbereitung_double_permanentenachkommastellen(min);
                            }
                            else
                            {
                                grenzwert_text = datenaufbereitung_double(min);
                            }
                            out_ex = "Ihre Eingabe darf " + grenzwert_text + unit + " nicht unterschreiten.";
                            if (anmerkung_min != "")
                            {
                                out_ex = out_ex + "\n\n" + anmerkung_min;
                            }
                            // The box is clamped to the formatted limit rather than cleared.
                            txtbox.Text = grenzwert_text;
                        }
                    }
                    //ex_ueberschreitung
                    if (ex_max == true)
                    {
                        if (txtBoxValue > max)
                        {
                            if (datenaufbereitung == "none")
                            {
                                grenzwert_text = max.ToString();
                            }
                            else if (datenaufbereitung == "precise")
                            {
                                grenzwert_text = datenaufbereitung_double_permanentenachkommastellen(max);
                            }
                            else
                            {
                                grenzwert_text = datenaufbereitung_double(max);
                            }
                            out_ex = "Ihre Eingabe darf " + grenzwert_text + unit + " nicht überschreiten.";
                            if (anmerkung_max != "")
                            {
                                out_ex = out_ex + "\n\n" + anmerkung_max;
                            }
                            txtbox.Text = grenzwert_text;
                        }
                    }
                }
            }

            catch { }

            // Exceptions such as a null txtbox are swallowed above, so the message built so far,
            // possibly empty, is returned.
            return out_ex;
        }

        #endregion


    }
}
