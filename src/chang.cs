/*
 * Spells a string of decimal digits as Vietnamese words. The number is read in groups of up to
 * three digits, and each group is spelled through hundreds, tens and units. A scale word follows
 * each group, based on how many digits remain after it.
 */
namespace SOLMEREN
{
    class chang
    {
        /// <summary>
        /// Input must hold only the characters '0' to '9', because any other character indexes
        /// outside Doc_so. The result normally ends with spaces, e.g. "21" gives "hai mươi mốt"
        /// followed by spaces.
        /// </summary>
        public string ChuyenSo(string number)
        {
            string[] Mang_hang_so = { "", "mươi", "trăm", "nghìn", "triệu", "tỉ" };
            string[] Doc_so = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };
            string Chu;
            int Lenght, i, j, k, read;
            Lenght = number.Length;
            // Two padding characters keep the look-ahead at i + j + 1 inside the string when a
            // tens zero is the last digit.
            number += "ss";
            Chu = "";
            // check marks a group with a nonzero digit. Er stays 1 from the first nonzero group
            // until the next "tỉ" boundary, so "tỉ" is still written after all-zero groups. a says
            // whether the place word follows the digit.
            int check, Er, a;
            check = Er = 0;
            a = 0;
            for (i = 0; i < Lenght; i += read)
            {
                // Makes the first group Lenght mod 3 digits long, or 3 when that is 0, and every
                // later group 3 digits. E.g. Lenght 4 gives read 1 at i 0, then (3+2)%3+1 = 3 at i
                // 1.
                read = (Lenght - i + 2) % 3 + 1;
                check = 0;
                j = 0;
                for (; j < read; j++)
                {
                    if (number[i + j] != '0')
                    { check = 1; break; }
                }
                // An all-zero group writes nothing, not even its place or scale word.
                if (check == 1)
                {
                    Er = 1;
                    j = 0;
                    for (; j < read; j++)
                    {
                        a = 1;
                        switch (number[i + j])
                        {
                            case '0':
                                // A zero hundreds digit is spoken as "không" and still gets
                                // "trăm", because a stays 1.
                                if (read - j == 3) Chu = Chu + Doc_so[0] + " ";
                                if (read - j == 2)
                                {
                                    // A zero tens digit writes "lẻ" only when a nonzero units
                                    // digit follows, and it never gets "mươi".
                                    if (number[i + j + 1] != '0') Chu = Chu + "lẻ ";
                                    a = 0;
                                }
                                break;
                            case '1':
                                if (read - j == 3) Chu = Chu + Doc_so[1] + " ";
                                if (read - j == 2)
                                {
                                    Chu = Chu + "mười ";
                                    a = 0;
                                }
                                if (read - j == 1)
                                {
                                    // A units one reads "mốt" only after a tens digit from 2 to 9.
                                    // At the very first character, k points at the digit itself,
                                    // so a lone "1" reads "một".
                                    if ((i + j) == 0) k = 0; else k = i + j - 1;
                                    if (number[k] != '1' && number[k] != '0')
                                        Chu = Chu + "mốt ";
                                    else
                                        Chu = Chu + Doc_so[1] + " ";
                                }
                                break;
                            case '5':
                                // A units five after a nonzero tens digit in its group reads "lăm";
                                // a five anywhere else reads "năm".
                                if (read - j == 1 && j > 0 && number[i + j - 1] != '0')
                                    Chu = Chu + "lăm ";
                                else
                                    Chu = Chu + Doc_so[5] + " ";
                                break;
                            default:
                                Chu = Chu + Doc_so[number[i + j] - 48] + " ";
                                break;
                        }
                        if (a == 1)
                        {
                            // read - j - 1 is 2, 1 or 0 for hundreds, tens or units, selecting
                            // "trăm", "mươi" or an empty word.
                            Chu = Chu + Mang_hang_so[read - j - 1] + " ";
                        }
                    }
                }
                if (Lenght - i - read > 0)
                {
                    //Tỉ
                    if ((Lenght - i - read) % 9 == 0)
                    {
                        if (Er == 1)
                        {
                            for (k = 0; k < (Lenght - i - read) / 9; k++)
                                Chu += "tỉ ";
                        }
                        Er = 0;
                    }
                    else
                        if (check != 0)
                        Chu = Chu + Mang_hang_so[((Lenght - i - read + 1) % 9) / 3 + 2] + " ";
                }

            }
            // A lone "0" produces nothing in the loop, because its group is all zeros. A lone "5"
            // would carry trailing spaces. Both return just the bare digit word.
            if (Lenght == 1)
                if ((number[0] == '0') || (number[0] == '5'))
                    return Doc_so[number[0] - 48];
            return Chu;
        }
    }
}
