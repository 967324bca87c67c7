/*
 * Maps a fixed score to a letter grade by descending thresholds, then prints both.
 */
namespace If_Statement2
{
    class If_Statement2
    {
        static void Main(string[] args)
        {
            int score = 82;
            string grade;

            // Comparisons are strict, so 82 gives B and exactly 90 also gives B.
            if (score > 90) grade = "A";
            else if (score > 80) grade = "B";
            else if (score > 70) grade = "C";
            else if (score > 60) grade = "D";
            else grade = "F";

            System.Console.WriteLine("당신의 점수는 {0}입니다.", score);
            System.Console.WriteLine("그리고 학점은 {0}입니다.", grade);
        }
    }
}
