using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.IO;

namespace Price
{
    class Program
    {
        /// <summary>
        /// Для расчета минимальной цены перехода между словами
        /// </summary>
        /// <param name="A">Слово А</param>
        /// <param name="B">Слово Б</param>
        /// <param name="C_min">Цена перехода</param>
        /// <param name="x">Цена удаления символа в строке</param>
        /// <param name="y">Цена вставки символа в строке</param>
        /// <param name="z">Цена замены символа строки</param>
        private static int Price(String A, String B, int C_min, int x = 1, int y = 1, int z = 1)
        {
            // Если слова пустые, то цена 0
            if ((A == "") && (B == ""))
            {
                return 0;
            }
            else
            {
                // Если слово А пустое, то цена равна длине слова B 
                if ((A == "") && (B != ""))
                {
                    // Turning an empty A into B takes one insertion per letter of B, so "" and
                    // "да" cost 2*y.
                    return (B.Length) * y;
                }
                else
                {
                    // Если слово Б пустое, то цена равна длине слова A
                    if ((A != "") && (B == ""))
                    {
                        return (A.Length) * x;
                    }
                    else
                    {
                        // Если первые символы одинаковы, то сравниваем остаток слов без доплаты
                        if (A[0] == B[0])
                        {
                            // With equal first letters no other branch is tried, because dropping
                            // both letters at no cost is never worse than an insertion or deletion
                            // here.
                            return Math.Min(C_min, Price(A.Substring(1), B.Substring(1), C_min, 1, 1, 1));
                        }
                        else
                        {
                            C_min = Math.Min(C_min, x + Price(A.Substring(1), B, C_min, 1, 1, 1));
                            C_min = Math.Min(C_min, y + Price(A, B.Substring(1), C_min, 1, 1, 1));
                            // Each branch adds its own cost (x, y or z) to the result for the
                            // shorter strings, and the recursion always passes 1, 1, 1, so
                            // non-default costs apply only at the top level. C_min is only a cap
                            // on the result, not a bound that stops the search early, so the
                            // running time grows exponentially with word length.
                            return Math.Min(C_min, z + Price(A.Substring(1), B.Substring(1), C_min, 1, 1, 1));
                        }
                        
                    }
                }
 
            }

        }

        /// <summary>
        /// Функция ввода
        /// </summary>
        private static Dictionary<char, ArrayList> Input()
        {
            // Создаем словарь для хранения слов
            Dictionary<char, ArrayList> dic = new Dictionary<char, ArrayList>();

            // Задаем маска виде кириллических букв
            char[] mask = { 'а', 'б', 'в', 'г', 'д', 'ж', 'з', 'и', 'й', 'к', 
                             'л', 'м', 'н', 'о', 'п', 'р', 'с', 'т', 'у', 'ф',
                             'х', 'ц', 'ч', 'ш', 'щ', 'э', 'ю', 'я'};

            // Открываем поток для чтения сформированного алфавита словарей из файла
            StreamReader file = new StreamReader("GoodD.txt", System.Text.Encoding.UTF8);

            // Считываем файл
            String tmp = file.ReadToEnd();
            // Закрываем поток
            file.Close();

            // Определяем слова для хранения в словаре
            string[] Good = tmp.Split(new char[] { '\r', '\n' });
            // The file is scanned once per mask letter, so loading takes 28 passes over the word
            // list.
            ArrayList arr = new ArrayList();


            // Для всех букв в маске
            for (int i = 0; i < mask.Length; i++)
            {
                // Обходим все слова из справочника
                for (int j = 0; j < Good.Length; j++)
                {
                    // Splitting on both '\r' and '\n' leaves an empty entry between them on CRLF
                    // files, and indexing [0] on such an entry would throw.
                    if (Good[j] != "")
                    {
                        // Сравнения первой буквы слова-справочника и буквы по маске
                        if (mask[i] == Good[j][0])
                        {
                            // Если верно, то записываем слово в словарь
                            arr.Add(Good[j]);
                        }
                    }
                }
                // Every letter of the mask gets a key, even with an empty list, so Main can use
                // ContainsKey to skip words whose first letter is not in the mask.
                dic.Add(mask[i], arr);
                // The list just stored is now owned by the dictionary, so a fresh list is needed
                // before the next letter.
                arr = new ArrayList();
            }
            return dic;
        }


        static void Main(string[] args)
        {
            // Переменные
            String input, output;
            // Starting at int.MaxValue, the first word that passes the length filter always
            // becomes the first suggestion.
            int c_min = int.MaxValue, price;

            // Получаем входные данные
            Dictionary<char, ArrayList> dic = Input();

            // Определяем слово для проверок
            input = "машинп";
            // The output stays empty if no list word passes the filters.
            output = "";


            // Если в словаре есть первая буква слова
            if (dic.ContainsKey(input[0]))
            {
                ArrayList arr = dic[input[0]];

                // Проверка всех слов
                for (int j = 0; j < arr.Count; j++)
                {
                    string word = (string)arr[j];

                    // Проверка длины слов
                    if ((word.Length == (input.Length - 1)) ||
                        (word.Length == (input.Length + 1)) ||
                        (word.Length == input.Length))
                    {
                        // Расчет цены перехода
                        price = Price(input, word, c_min, 1, 1, 1);
                        // Если цена перехода равна 0, то слова одинаковы
                        if (price == 0)
                        {
                            output = word;
                            // A price of 0 means the word is in the list, so the search stops
                            // there.
                            break;
                        }
                        else
                        {
                            // Если найдена минимальная цена, то запоминаем переход
                            if (price < c_min)
                            {
                                c_min = price;
                                output = word;
                            }
                        }
                    }
                }
            }


            // Выводим результат
            Console.WriteLine(output);
            Console.ReadLine();
        }
    }
}
