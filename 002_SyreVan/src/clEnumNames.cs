/*
 * Resolves display text for enum values from an EnumName attribute on the enum member, falling
 * back to the member's name. Each resolved attribute is cached per value in a static dictionary,
 * so reflection runs once per value. EnumName can hold separate texts for positive and negative
 * amounts, and GetText picks one.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;


namespace SyreVan
{
    public class clEnumNames
    {
        static Dictionary<Enum, EnumName> names = new Dictionary<Enum, EnumName>();

        public static string Name(Enum en)
        {
            // An amount of zero always yields the plain Text.
            return Name(en, 0);
        }

        public static string Name(Enum en, decimal amount)
        {
            EnumName att = null;
            if (names.TryGetValue(en, out att))
            {
                return att.GetText(amount);
            }

            Type objType = en.GetType();
            // A value that is not a single named member finds no member here and falls back to its
            // ToString text.
            MemberInfo[] memInfo = objType.GetMember(en.ToString());
            if (memInfo != null && memInfo.Length > 0)
            {
                Object[] attrs = memInfo[0].GetCustomAttributes(typeof(EnumName), false);
                if (attrs != null && attrs.Length > 0)
                    att = (EnumName)attrs[0];
            }
            if (att == null)
                att = new EnumName(en.ToString());

            // Caches the attribute, not the text, so later calls with other amounts can still pick
            // positive or negative text.
            names.Add(en, att);
            return att.GetText(amount);
        }
    }

    public class EnumName : System.Attribute
    {
        public string Text;
        public string PositiveText;
        public string NegativeText;

        public EnumName(string text)
        {
            Text = text;
        }

        public EnumName(string text, string positiveText, string negativeText)
        {
            Text = text;
            PositiveText = positiveText;
            NegativeText = negativeText;
        }

        public string GetText(decimal amount)
        {
            // Positive amounts pick PositiveText, negative ones NegativeText. For -5 with
            // NegativeText null, the next check falls back to Text.
            string ret = amount > 0 ? PositiveText : NegativeText;
            if (amount == 0 || ret == null || ret == "")
                ret = Text;
            return ret;
        }
    }

}
