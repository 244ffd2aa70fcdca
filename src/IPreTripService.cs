/*
 * Declares the pre-trip question service: ShowQuestions displays the questions, and results arrive
 * through OnQuestionsAnswered or OnQuestionAnsweredIncorrectly, both typed QuestionsAnswered.
 */
namespace MelbeMex.Transport.CE.API
{
    public interface IPreTripService
    {
        event QuestionsAnswered     OnQuestionsAnswered;
        event QuestionsAnswered     OnQuestionAnsweredIncorrectly;


        bool IsPreTripQuestions { get; }
        void ShowQuestions(bool newQuestions);

        int QuestionsId { get; }
        int QuestionsVersion { get; }

        bool ShowConfirmationScreen { get; }
    }
}
