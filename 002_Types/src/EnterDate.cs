/*
 * Runs an age gate. On start, a stored birthday hides the canvas and ends startup mode. Otherwise
 * the year, month and day menus are filled and the error text is hidden. ConfirmDate turns the
 * menu selections into a date, checks it, and either stores it and closes the gate or shows the
 * error text.
 */
using System;
using UnityEngine;

[Serializable]
public class EnterDate : MonoBehaviour
{
    public int yearCount;
    public DropDownMenu yearMenu;
    public DropDownMenu monthMenu;
    public DropDownMenu dayMenu;
    public GameObject invalidDateText;
    public GameObject canvas;

    public virtual void Start()
    {
        if (SettingsPane.BirthdayHasBeenSet())
        {
            canvas.SetActive(false);
            StateControl.ExitStartupMode();
        }
        else
        {
            Mixpanel.LogAgeGatePresented();
            string[] years = new string[yearCount];
            int year = DateTime.Now.Year;
            int i = 0;
            for (; i < yearCount; i++)
            {
                // Index 0 holds the current year and index i the year i years earlier, so the
                // newest year is listed first.
                int yearValue = year - i;
                years[i] = yearValue.ToString();
            }
            yearMenu.Init(years);
            string[] month = new string[]
	        {
	            "January", 
	            "February", 
	            "March", 
	            "April", 
	            "May", 
	            "June", 
	            "July", 
	            "August", 
	            "September", 
	            "October", 
	            "November", 
	            "December"
	        };
            monthMenu.Init(month);
            // Every month gets all 31 days here. Impossible pairs such as 31 with April are
            // rejected later by the DaysInMonth check in ConfirmDate.
            string[] days = new string[0x1f];
            i = 0;
            for (; i < 0x1f; i++)
            {
                days[i] = (i + 1).ToString();
            }
            dayMenu.Init(days);
            invalidDateText.SetActive(false);
        }
    }

    public virtual void ConfirmDate()
    {
        Mixpanel.LogAgeGateConfirmed();
        // A negative selected index gives 0 or less, which fails the positive check below.
        int day = dayMenu.GetSelectedIndex() + 1;
        int monthNumber = monthMenu.GetSelectedIndex() + 1;
        int year = (yearMenu.GetSelectedIndex() >= 0) ?
            UnityScript.Lang.UnityBuiltins.parseInt(yearMenu.GetSelected()) : 0;
        // The positive checks run first, which keeps year 0 and month 0 away from DaysInMonth and
        // the DateTime constructor, since both throw on those values. A date later than now fails
        // the CompareTo test.
        if ((((day > 0) && (monthNumber > 0)) && (year > 0))
            && ((day <= DateTime.DaysInMonth(year, monthNumber))
            && (DateTime.Now.CompareTo(new DateTime(year, monthNumber, day)) >= 0)))
        {
            SettingsPane.SetBirthday(day, monthNumber, year);
            this.canvas.SetActive(false);
            StateControl.ExitStartupMode();
        }
        else
        {
            this.invalidDateText.SetActive(true);
        }
    }
}
