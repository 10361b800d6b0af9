/*
 * Writes quiz files in the layout QuizDataReader.GetQuizDatas reads and checks the records it
 * builds: two full records, and a file with none. Each value goes in as the four bytes of
 * BitConverter.GetBytes followed by a separator tag.
 */
using System;
using System.IO;
using System.Text;
using QuizGameBase;
using Xunit;

namespace QuizGame.Tests
{
    public class QuizDataReaderTests
    {
        // The layout QuizDataReader.GetQuizDatas reads: UTF-16 tags, values as Int32 + ',' or ']'.
        static void Tag(Stream s, string tag) { byte[] b = Encoding.Unicode.GetBytes(tag); s.Write(b, 0, b.Length); }
        /// <summary>
        /// Each value is followed by ',' except the last, which gets ']'; e.g. 201, 202 write 201
        /// ',' 202 ']'.
        /// </summary>
        static void Values(Stream s, params int[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                s.Write(BitConverter.GetBytes(values[i]), 0, 4);
                Tag(s, i == values.Length - 1 ? "]" : ",");
            }
        }

        [Fact]
        public void GetQuizDatas_ReadsEveryFieldOfEachRecord()
        {
            string path = Path.GetTempFileName();
            using (FileStream fs = File.Create(path))
            {
                // Each record opens with '[' and closes with ']', holding the tags -Q, -A, -D1,
                // -D2, -D3, -C and -L in turn.
                Tag(fs, "["); Tag(fs, "-Q["); Values(fs, 101, 3444, 102); Tag(fs, "-A["); Values(fs, 201, 202);
                Tag(fs, "-D1["); Values(fs, 301); Tag(fs, "-D2["); Values(fs, 401); Tag(fs, "-D3["); Values(fs, 501);
                Tag(fs, "-C["); Values(fs, 7); Tag(fs, "-L["); Values(fs, 1); Tag(fs, "]");
                Tag(fs, "["); Tag(fs, "-Q["); Values(fs, 103); Tag(fs, "-A["); Values(fs, 203);
                Tag(fs, "-D1["); Values(fs, 302); Tag(fs, "-D2["); Values(fs, 402); Tag(fs, "-D3["); Values(fs, 502);
                Tag(fs, "-C["); Values(fs, 0); Tag(fs, "-L["); Values(fs, 0); Tag(fs, "]");
            }

            QuizDataManager manager = QuizDataReader.GetQuizDatas(path);
            File.Delete(path);

            QuizData first = manager.GetData(0);
            // Question has at least four slots; the one past the three values written must read 0.
            Assert.Equal(new[] { 101, 3444, 102, 0 }, new[] { first.Question[0], first.Question[1], first.Question[2], first.Question[3] });
            Assert.Equal(new[] { 201, 202 }, new[] { first.Answer[0], first.Answer[1] });
            Assert.Equal(301, first.Dummy1[0]);
            Assert.Equal(401, first.Dummy2[0]);
            Assert.Equal(501, first.Dummy3[0]);
            Assert.Equal(7, first.Kind);
            Assert.Equal(1, first.Difficulity);
            QuizData second = manager.GetData(1);
            Assert.Equal(103, second.Question[0]);
            Assert.Equal(203, second.Answer[0]);
            Assert.Equal(0, second.Difficulity);
        }

        [Fact]
        public void GetQuizDataAtRandom_FromAFileWithNoRecordGivesAnEmptyQuizAndMinusOne()
        {
            string path = Path.GetTempFileName();
            // The temp file is created empty, so the manager holds no record.
            QuizDataManager manager = QuizDataReader.GetQuizDatas(path);
            File.Delete(path);

            int number = 0;
            // The ref number must become -1 and the quiz returned must have no question.
            Assert.False(manager.GetQuizDataAtRandom(ref number).HasQuestion);
            Assert.Equal(-1, number);
        }
    }
}
