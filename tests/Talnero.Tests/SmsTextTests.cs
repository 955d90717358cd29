/*
 * Checks sms_text, which picks message templates for a standard and fills their numbered <k>
 * placeholders from student rows and today's date. ready seeds one standard with a template of
 * each type, plus a student with Gujarati and English names and two parent mobiles, then returns a
 * new sms_text.
 */
using System;
using System.Data;
using Talnero;
using Xunit;

namespace Talnero.Tests
{
    public class SmsTextTests
    {
        // std 301: a template of each type; student 3001 with Gujarati and English names
        static sms_text ready()
        {
            TestDb.ready();
            connection c = new connection();
            // The seed is written only when std 301 has no templates yet, so repeated calls from
            // different tests do not insert the same ids twice.
            if (c.select("SELECT * FROM message_for_std WHERE std_id = 301").Rows.Count == 0)
            {
                c.insert("INSERT INTO message_text(message_id, msg_text, msg_type) VALUES(3011, 'Present: <1>', 1)");
                c.insert("INSERT INTO message_text(message_id, msg_text, msg_type) VALUES(3012, 'Absent: <2>', 2)");
                // The type 3 template uses six placeholders, which the birthday test fills.
                c.insert("INSERT INTO message_text(message_id, msg_text, msg_type) VALUES(3013, 'Happy birthday <1> (<2>), son of <3> / <4>, born <5>, today <6>', 3)");
                for (int id = 3011; id <= 3013; id++) c.insert("INSERT INTO message_for_std(message_id, std_id) VALUES(" + id + ", 301)");
                c.insert("INSERT INTO student_gr(student_id, sirname, student_name, father_name, dob) VALUES(3001, 'પટેલ', 'રાજ', 'રમેશ', format('05/03/2010','dd/MM/yyyy'))");
                c.insert("INSERT INTO student_gr_eng(student_id, sirname, student_name, father_name) VALUES(3001, 'Patel', 'Raj', 'Ramesh')");
                c.insert("INSERT INTO pro_student_prent(student_id, mobile1, mobile2) VALUES(3001, '9800000001', '9800000002')");
            }
            return new sms_text();
        }

        [Fact]
        public void the_daily_texts_are_the_std_templates_of_their_type()
        {
            sms_text s = ready();
            Assert.Equal("Present: <1>", s.get_daily_preset_sms(301));
            Assert.Equal("Absent: <2>", s.get_daily_absent_sms(301));
            // A standard with no template of the type yields an empty string.
            Assert.Equal("", s.get_daily_preset_sms(302));
            // get_sms_text returns a table with a std_id column, and all three templates linked to
            // std 301 must be in it.
            Assert.Equal(3, s.get_sms_text().Select("std_id = 301").Length);
        }

        [Fact]
        public void birth_wishes_fill_the_placeholders_from_the_student()
        {
            string today = DateTime.Now.ToString("dd/MM/yyyy");
            // Placeholders traced from the seed: <1> Gujarati name, <2> English name, <3> Gujarati
            // father, <4> English father, <5> birth date and <6> today, both dates as dd/MM/yyyy.
            Assert.Equal("Happy birthday રાજ (Raj), son of રમેશ / Ramesh, born 05/03/2010, today " + today, ready().get_birth_wishes(301, 3001));
        }

        [Fact]
        public void the_attendance_text_is_filled_from_the_given_table()
        {
            DataTable dt = new DataTable();
            foreach (string col in new[] { "student_id", "student_name", "eng_name", "father_name", "eng_father" }) dt.Columns.Add(col);
            dt.Rows.Add("7", "સીતા", "Sita", "મોહન", "Mohan");
            // Here <2>, <3> and <4> match the table's columns at those indexes (eng_name,
            // father_name, eng_father), and <5> is today; the id 7 picks the row.
            Assert.Equal("Sita, daughter of Mohan (મોહન), absent on " + DateTime.Now.ToString("dd/MM/yyyy"),
                new sms_text().create_attadence_sms("<2>, daughter of <4> (<3>), absent on <5>", dt, 7));
        }

        [Fact]
        public void the_parents_mobile_numbers_and_an_empty_one_for_a_non_numeric_id()
        {
            sms_text s = ready();
            Assert.Equal("9800000001", s.get_mobile_no("3001"));
            Assert.Equal("9800000002", s.get_mobile_no_2("3001"));
            // An id that is not a number, including one that contains quotes, gives an empty
            // string.
            Assert.Equal("", s.get_mobile_no("3001' OR '1'='1"));
            Assert.Equal("", s.get_mobile_no_2("x"));
        }
    }
}
