/*
 * Opens Door1 by hiding it when the host is a NewbieTutorial, then advances at once, so the task
 * finishes inside start.
 */
using UnityEngine;

public class TaskShowSmogIntro : TutorialTask
{
    public TaskShowSmogIntro(TutorialTaskHost Host):base(Host)
    {
        
    }
    public override void start()
    {
        NewbieTutorial _newbieTutor = host as NewbieTutorial;
        if (_newbieTutor != null)
        {
            if (_newbieTutor.Door1 != null) { _newbieTutor.Door1.SetActive(false); }
        }
        NextTask(true);
    }
    
    
}
